/*
 * Edits one DEPARTINFO_LUNGVENTILATOR_CODING object through a link box and two date-and-time rows.
 * CustomInitControls binds each control to an attribute of that object and connects it to the
 * form.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using PriteTra.UI;
using VCLib.Client;
using AKUZ.Entities;

namespace AKUZ.Client
{
	/// <summary>
	/// Форма для редактирования формализованных сведений о ИВЛ.
	/// </summary>
	public class DepartinfoLungventilatorCodingForm : AKUZDataForm
	{
		#region Конструктор DepartinfoLungventilatorCodingForm

		public DepartinfoLungventilatorCodingForm()
		{
			InitializeComponent();
		}

		#endregion


		#region Свойства DepartinfoLungventilatorCodingForm

		private DEPARTINFO_LUNGVENTILATOR_CODING DepartinfoLungventilatorCoding
		{
			get
			{
				return (DEPARTINFO_LUNGVENTILATOR_CODING) DataObjectAtPath;
			}
		}

		#endregion


		#region Методы DepartinfoLungventilatorCodingForm
		// Инициализация контролов

		protected override void CustomInitControls()
		{
			// Each date box and the time box beside it share one attribute.
			// siaVentilationBeginDate is edited through two controls: the wide box for the date,
			// and the 59-pixel HH:mm box for the time of the same value. The end date works the
			// same way.
			VentilationBeginDateVCLibDateBox.SetDataPath(DEPARTINFO_LUNGVENTILATOR_CODING.siaVentilationBeginDate);
			Connect(VentilationBeginDateVCLibDateBox);
			VentilationBeginTimeDateBox.SetDataPath(DEPARTINFO_LUNGVENTILATOR_CODING.siaVentilationBeginDate);
			Connect(VentilationBeginTimeDateBox);
			VentilationEndDateVcLibDateBox.SetDataPath(DEPARTINFO_LUNGVENTILATOR_CODING.siaVentilationEndDate);
			Connect(VentilationEndDateVcLibDateBox);
			VentilationEndTimeVcLibDateBox.SetDataPath(DEPARTINFO_LUNGVENTILATOR_CODING.siaVentilationEndDate);
			Connect(VentilationEndTimeVcLibDateBox);
			// The link box shown under Тип ИВЛ is bound to sipEhrRus7nc9nhbr0s.
			EhrRus7nc9nhbr0sVcLibLinkBox.SetDataPath(DEPARTINFO_LUNGVENTILATOR_CODING.sipEhrRus7nc9nhbr0s);
			Connect(EhrRus7nc9nhbr0sVcLibLinkBox);
		}

		#endregion


		#region Код конструктора формы

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Rows run top to bottom: the link box at y 22, the start row at y 64 and the end row at y
		/// 106, each with its label just above. Equal minimum and maximum sizes pin the form at 542
		/// by 132.
		/// </summary>
		private void InitializeComponent()
		{
			this.label1 = new System.Windows.Forms.Label();
			this.EhrRus7nc9nhbr0sVcLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.DiagnosisDateLabel = new System.Windows.Forms.Label();
			this.VentilationBeginTimeDateBox = new PriteTra.UI.VCLibDateBox();
			this.VentilationBeginDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
			this.VentilationEndDateVcLibDateBox = new PriteTra.UI.VCLibDateBox();
			this.VentilationEndTimeVcLibDateBox = new PriteTra.UI.VCLibDateBox();
			this.label2 = new System.Windows.Forms.Label();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
			this.SuspendLayout();
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.BackColor = System.Drawing.Color.Transparent;
			this.label1.Location = new System.Drawing.Point(0, 3);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(55, 13);
			this.label1.TabIndex = 0;
			this.label1.Text = "Тип ИВЛ:";
			// 
			// EhrRus7nc9nhbr0sVcLibLinkBox
			// 
			this.EhrRus7nc9nhbr0sVcLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.EhrRus7nc9nhbr0sVcLibLinkBox.EnteredText = "";
			this.EhrRus7nc9nhbr0sVcLibLinkBox.Location = new System.Drawing.Point(3, 22);
			this.EhrRus7nc9nhbr0sVcLibLinkBox.Name = "EhrRus7nc9nhbr0sVcLibLinkBox";
			this.EhrRus7nc9nhbr0sVcLibLinkBox.Size = new System.Drawing.Size(536, 20);
			this.EhrRus7nc9nhbr0sVcLibLinkBox.TabIndex = 1;
			// 
			// DiagnosisDateLabel
			// 
			this.DiagnosisDateLabel.AutoSize = true;
			this.DiagnosisDateLabel.BackColor = System.Drawing.Color.Transparent;
			this.DiagnosisDateLabel.Location = new System.Drawing.Point(0, 45);
			this.DiagnosisDateLabel.Name = "DiagnosisDateLabel";
			this.DiagnosisDateLabel.Size = new System.Drawing.Size(100, 13);
			this.DiagnosisDateLabel.TabIndex = 2;
			this.DiagnosisDateLabel.Text = "Дата начала ИВЛ:";
			// 
			// VentilationBeginTimeDateBox
			// 
			this.VentilationBeginTimeDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.VentilationBeginTimeDateBox.ButtonVisible = false;
			this.VentilationBeginTimeDateBox.DateTimeFormat = "HH:mm";
			this.VentilationBeginTimeDateBox.EditTextInShortDateFromat = true;
			this.VentilationBeginTimeDateBox.InputDateFormat = PriteTra.UI.VCLibDateBox.InputFormat.Time;
			this.VentilationBeginTimeDateBox.Location = new System.Drawing.Point(480, 64);
			this.VentilationBeginTimeDateBox.Name = "VentilationBeginTimeDateBox";
			this.VentilationBeginTimeDateBox.Size = new System.Drawing.Size(59, 20);
			this.VentilationBeginTimeDateBox.TabIndex = 4;
			// 
			// VentilationBeginDateVCLibDateBox
			// 
			this.VentilationBeginDateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.VentilationBeginDateVCLibDateBox.EditTextInShortDateFromat = true;
			this.VentilationBeginDateVCLibDateBox.Location = new System.Drawing.Point(3, 64);
			this.VentilationBeginDateVCLibDateBox.Name = "VentilationBeginDateVCLibDateBox";
			this.VentilationBeginDateVCLibDateBox.Size = new System.Drawing.Size(471, 20);
			this.VentilationBeginDateVCLibDateBox.TabIndex = 3;
			// 
			// VentilationEndDateVcLibDateBox
			// 
			this.VentilationEndDateVcLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.VentilationEndDateVcLibDateBox.EditTextInShortDateFromat = true;
			this.VentilationEndDateVcLibDateBox.Location = new System.Drawing.Point(3, 106);
			this.VentilationEndDateVcLibDateBox.Name = "VentilationEndDateVcLibDateBox";
			this.VentilationEndDateVcLibDateBox.Size = new System.Drawing.Size(471, 20);
			this.VentilationEndDateVcLibDateBox.TabIndex = 6;
			// 
			// VentilationEndTimeVcLibDateBox
			// 
			this.VentilationEndTimeVcLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.VentilationEndTimeVcLibDateBox.ButtonVisible = false;
			this.VentilationEndTimeVcLibDateBox.DateTimeFormat = "HH:mm";
			this.VentilationEndTimeVcLibDateBox.EditTextInShortDateFromat = true;
			this.VentilationEndTimeVcLibDateBox.InputDateFormat = PriteTra.UI.VCLibDateBox.InputFormat.Time;
			this.VentilationEndTimeVcLibDateBox.Location = new System.Drawing.Point(480, 106);
			this.VentilationEndTimeVcLibDateBox.Name = "VentilationEndTimeVcLibDateBox";
			this.VentilationEndTimeVcLibDateBox.Size = new System.Drawing.Size(59, 20);
			this.VentilationEndTimeVcLibDateBox.TabIndex = 7;
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.BackColor = System.Drawing.Color.Transparent;
			this.label2.Location = new System.Drawing.Point(0, 87);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(118, 13);
			this.label2.TabIndex = 5;
			this.label2.Text = "Дата окончания ИВЛ:";
			// 
			// DepartinfoLungventilatorCodingForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
			this.Controls.Add(this.label2);
			this.Controls.Add(this.DiagnosisDateLabel);
			this.Controls.Add(this.VentilationEndTimeVcLibDateBox);
			this.Controls.Add(this.VentilationBeginTimeDateBox);
			this.Controls.Add(this.VentilationEndDateVcLibDateBox);
			this.Controls.Add(this.VentilationBeginDateVCLibDateBox);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.EhrRus7nc9nhbr0sVcLibLinkBox);
			this.FetchMode = PriteTra.UI.FetchMode.Default;
			this.MaximumSize = new System.Drawing.Size(542, 132);
			this.MinimumSize = new System.Drawing.Size(542, 132);
			this.Name = "DepartinfoLungventilatorCodingForm";
			this.Size = new System.Drawing.Size(542, 132);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		private IContainer components;
		private System.Windows.Forms.Label label1;
		private VCLibLinkBox EhrRus7nc9nhbr0sVcLibLinkBox;
		private Label DiagnosisDateLabel;
		private VCLibDateBox VentilationBeginTimeDateBox;
		private VCLibDateBox VentilationBeginDateVCLibDateBox;
		private VCLibDateBox VentilationEndDateVcLibDateBox;
		private VCLibDateBox VentilationEndTimeVcLibDateBox;
		private Label label2;


		#endregion

	}
}
