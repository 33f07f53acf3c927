/*
 * Edits the document record for an underage examination: an identifier, a document type chosen
 * from a lookup, a serial and a number. Each control is bound to a path on the form's data object
 * and then connected. The type lookup gets a hidden filter that narrows its choices to three fixed
 * ids before it is connected.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using AKUZ.Entities;
using EHR.Entities;
using PriteTra.Expression;
using PriteTra.UI;

namespace AKUZ.Client
{
	/// <summary>
	/// Форма просмотра и редактирования документа,
	/// подтверждающего прохождение профилактического осмотра
	/// несовершеннолетним
	/// </summary>
	public class UnderageExaminationDocForm : AKUZDataForm
	{
		private System.ComponentModel.IContainer components;

		/// <summary>
		/// Typed view of DataObjectAtPath; the cast throws InvalidCastException if the bound object
		/// is not an UNDERAGE_EXAMINATION_DOC.
		/// </summary>
		private AKUZ.Entities.UNDERAGE_EXAMINATION_DOC UnderageExaminationDoc { get { return (AKUZ.Entities.UNDERAGE_EXAMINATION_DOC)this.DataObjectAtPath; } }

		private PriteTra.UI.AKUZNumBox IdAKUZNumBox;
		private PriteTra.UI.VCLibLinkBox TypeVCLibLinkBox;
		private PriteTra.UI.DbcTextBox DocumSerialDbcTextBox;
		private PriteTra.UI.DbcTextBox DocumNumberDbcTextBox;
		private System.Windows.Forms.Label IdLabel;
		private System.Windows.Forms.Label TypeLabel;
		private System.Windows.Forms.Label DocumSerialLabel;
		private System.Windows.Forms.Label DocumNumberLabel;

		public UnderageExaminationDocForm()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Инициализация компонентов
		/// </summary>
		protected override void CustomInitControls()
		{
			// The id box is bound but set to read-only and non-editing in the designer, so it only
			// displays the value.
			this.IdAKUZNumBox.SetDataPath(AKUZ.Entities.UNDERAGE_EXAMINATION_DOC.siaId);
			this.Connect(this.IdAKUZNumBox);

			this.TypeVCLibLinkBox.SetDataPath(AKUZ.Entities.UNDERAGE_EXAMINATION_DOC.sipType);

			// Builds an In criterion on the EHR_RUS_NK0469 id, so the type lookup offers only
			// entries whose id is 3, 14 or 19.
			LexemList vals = new LexemList();
			vals.Add(new ConstOperand(3));
			vals.Add(new ConstOperand(14));
			vals.Add(new ConstOperand(19));
			this.TypeVCLibLinkBox.HiddenFilter = new Criterion(EHR.Entities.EHR_RUS_NK0469.siaIdEHR, vals, CriterionOperator.In);

			// The filter is assigned before Connect, so it is already set when the box is
			// connected.
			this.Connect(this.TypeVCLibLinkBox);

			this.DocumSerialDbcTextBox.SetDataPath(AKUZ.Entities.UNDERAGE_EXAMINATION_DOC.siaDocumSerial);
			this.Connect(this.DocumSerialDbcTextBox);

			this.DocumNumberDbcTextBox.SetDataPath(AKUZ.Entities.UNDERAGE_EXAMINATION_DOC.siaDocumNumber);
			this.Connect(this.DocumNumberDbcTextBox);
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
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.IdLabel = new System.Windows.Forms.Label();
			this.TypeLabel = new System.Windows.Forms.Label();
			this.DocumSerialLabel = new System.Windows.Forms.Label();
			this.DocumNumberLabel = new System.Windows.Forms.Label();
			this.IdAKUZNumBox = new PriteTra.UI.AKUZNumBox();
			this.TypeVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.DocumSerialDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.DocumNumberDbcTextBox = new PriteTra.UI.DbcTextBox();
			((System.ComponentModel.ISupportInitialize)this.errorProvider).BeginInit();
			this.presetProvider.BeginInit();
			this.SuspendLayout();
			// 
			// IdLabel
			// 
			this.IdLabel.AutoSize = true;
			this.IdLabel.Location = new System.Drawing.Point(10, 11);
			this.IdLabel.Name = "IdLabel";
			this.IdLabel.Size = new System.Drawing.Size(147, 13);
			this.IdLabel.TabIndex = 2;
			this.IdLabel.Text = "Идентификатор документа:";
			// 
			// TypeLabel
			// 
			this.TypeLabel.AutoSize = true;
			this.TypeLabel.Location = new System.Drawing.Point(10, 37);
			this.TypeLabel.Name = "TypeLabel";
			this.TypeLabel.Size = new System.Drawing.Size(86, 13);
			this.TypeLabel.TabIndex = 4;
			this.TypeLabel.Text = "Тип документа:";
			// 
			// DocumSerialLabel
			// 
			this.DocumSerialLabel.AutoSize = true;
			this.DocumSerialLabel.Location = new System.Drawing.Point(10, 64);
			this.DocumSerialLabel.Name = "DocumSerialLabel";
			this.DocumSerialLabel.Size = new System.Drawing.Size(98, 13);
			this.DocumSerialLabel.TabIndex = 6;
			this.DocumSerialLabel.Text = "Серия документа:";
			// 
			// DocumNumberLabel
			// 
			this.DocumNumberLabel.AutoSize = true;
			this.DocumNumberLabel.Location = new System.Drawing.Point(10, 89);
			this.DocumNumberLabel.Name = "DocumNumberLabel";
			this.DocumNumberLabel.Size = new System.Drawing.Size(101, 13);
			this.DocumNumberLabel.TabIndex = 8;
			this.DocumNumberLabel.Text = "Номер документа:";
			// 
			// IdAKUZNumBox
			// 
			this.IdAKUZNumBox.Editing = false;
			this.IdAKUZNumBox.ForceReadOnly = true;
			this.IdAKUZNumBox.Location = new System.Drawing.Point(164, 8);
			this.IdAKUZNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
			this.IdAKUZNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.IdAKUZNumBox.Name = "IdAKUZNumBox";
			this.IdAKUZNumBox.Size = new System.Drawing.Size(246, 20);
			this.IdAKUZNumBox.TabIndex = 3;
			// 
			// TypeVCLibLinkBox
			// 
			this.TypeVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.TypeVCLibLinkBox.EnteredText = "";
			this.TypeVCLibLinkBox.Location = new System.Drawing.Point(164, 34);
			this.TypeVCLibLinkBox.Name = "TypeVCLibLinkBox";
			this.TypeVCLibLinkBox.Size = new System.Drawing.Size(246, 20);
			this.TypeVCLibLinkBox.TabIndex = 5;
			// 
			// DocumSerialDbcTextBox
			// 
			this.DocumSerialDbcTextBox.Location = new System.Drawing.Point(164, 60);
			this.DocumSerialDbcTextBox.Name = "DocumSerialDbcTextBox";
			this.DocumSerialDbcTextBox.Size = new System.Drawing.Size(246, 20);
			this.DocumSerialDbcTextBox.TabIndex = 7;
			// 
			// DocumNumberDbcTextBox
			// 
			this.DocumNumberDbcTextBox.Location = new System.Drawing.Point(164, 86);
			this.DocumNumberDbcTextBox.Name = "DocumNumberDbcTextBox";
			this.DocumNumberDbcTextBox.Size = new System.Drawing.Size(246, 20);
			this.DocumNumberDbcTextBox.TabIndex = 9;
			// 
			// UnderageExaminationDocForm
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.Controls.Add(this.IdLabel);
			this.Controls.Add(this.IdAKUZNumBox);
			this.Controls.Add(this.TypeLabel);
			this.Controls.Add(this.TypeVCLibLinkBox);
			this.Controls.Add(this.DocumSerialLabel);
			this.Controls.Add(this.DocumSerialDbcTextBox);
			this.Controls.Add(this.DocumNumberLabel);
			this.Controls.Add(this.DocumNumberDbcTextBox);
			this.FetchMode = PriteTra.UI.FetchMode.None;
			this.MaximumSize = new System.Drawing.Size(420, 115);
			this.MinimumSize = new System.Drawing.Size(420, 115);
			this.Name = "UnderageExaminationDocForm";
			this.Size = new System.Drawing.Size(420, 115);
			((System.ComponentModel.ISupportInitialize)this.errorProvider).EndInit();
			this.presetProvider.EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

	}
}
