/*
 * A Windows Forms data form shows and edits one FRVICH_PREVENTION record. The designer code builds
 * the labels and input controls at fixed positions. CustomInitControls then binds each input to
 * one entity field with SetDataPath and registers it with Connect. The record itself comes from
 * DataObjectAtPath.
 */
using System.ComponentModel;
using System.Windows.Forms;
using PriteTra;
using PriteTra.Common;
using PriteTra.UI;
using PriteTra.UI.Common;
using VCLib.Entities;


namespace AKUZ.Client
{
	/// <summary>
	/// Форма данных о проведенной химиопрофилактике ФРВИЧ.
	/// </summary>
	public class FrvichPreventionForm : AKUZDataForm
	{
		private System.ComponentModel.IContainer components;
		/// <summary>
		/// Both combo boxes use DropDownList style, so the user can only pick a listed value and
		/// cannot type free text.
		/// </summary>
		private PriteTra.UI.DbcComboBoxTbl PreventionTypeDbcComboBoxTbl;
		private PriteTra.UI.DbcComboBoxTbl PregnancyPeriodDbcComboBoxTbl;
		private PriteTra.UI.VCLibLinkBox MnnIdVCLibLinkBox;
		/// <summary>
		/// The designer limits this box to whole values from 0 to 100, so a dose of 0 is accepted.
		/// </summary>
		private PriteTra.UI.AKUZNumBox DailyDoseAKUZNumBox;
		private PriteTra.UI.VCLibDateBox BeginDateVCLibDateBox;
		private System.Windows.Forms.Label PreventionTypeLabel;
		private System.Windows.Forms.Label PregnancyPeriodLabel;
		private System.Windows.Forms.Label MnnIdLabel;
		private System.Windows.Forms.Label DailyDoseLabel;
		private System.Windows.Forms.Label BeginDateLabel;
		private System.Windows.Forms.Label EndDateLabel;
		private PriteTra.UI.VCLibDateBox EndDateVCLibDateBox;
		private System.Windows.Forms.Label DrugFormIdLabel;
		private PriteTra.UI.VCLibLinkBox DrugFormIdVCLibLinkBox;
		private System.Windows.Forms.Label NoteLabel;
		private PriteTra.UI.DbcTextBox NoteDbcTextBox;

		/// <summary>
		/// A direct cast, so it throws if DataObjectAtPath holds an object of another type.
		/// </summary>
		private AKUZ.Entities.FRVICH_PREVENTION FrvichPrevention
		{
			get
			{
				return (AKUZ.Entities.FRVICH_PREVENTION)DataObjectAtPath;
			}
		}


		/// <summary>
		/// Конструктор.
		/// </summary>
		public FrvichPreventionForm()
		{
			// Creates every control field. These fields stay null until this call, and
			// CustomInitControls dereferences them.
			InitializeComponent();
		}


		
		/// <summary>
		/// Инициализация управляющих объектов.
		/// </summary>
		protected override void CustomInitControls()
		{
            // Each of the eight inputs is first pointed at its entity field and then passed to
            // Connect. The labels are never bound.
            PreventionTypeDbcComboBoxTbl.SetDataPath(AKUZ.Entities.FRVICH_PREVENTION.sichPreventionType);
            Connect(PreventionTypeDbcComboBoxTbl);

            PregnancyPeriodDbcComboBoxTbl.SetDataPath(AKUZ.Entities.FRVICH_PREVENTION.sichPregnancyPeriod);
            Connect(PregnancyPeriodDbcComboBoxTbl);

            MnnIdVCLibLinkBox.SetDataPath(AKUZ.Entities.FRVICH_PREVENTION.sipMnnId);
            Connect(MnnIdVCLibLinkBox);

            DailyDoseAKUZNumBox.SetDataPath(AKUZ.Entities.FRVICH_PREVENTION.siaDailyDose);
            Connect(DailyDoseAKUZNumBox);

            BeginDateVCLibDateBox.SetDataPath(AKUZ.Entities.FRVICH_PREVENTION.siaBeginDate);
            Connect(BeginDateVCLibDateBox);

            EndDateVCLibDateBox.SetDataPath(AKUZ.Entities.FRVICH_PREVENTION.siaEndDate);
            Connect(EndDateVCLibDateBox);

            DrugFormIdVCLibLinkBox.SetDataPath(AKUZ.Entities.FRVICH_PREVENTION.sipDrugFormId);
            Connect(DrugFormIdVCLibLinkBox);

            // The note box is multiline, so the bound note text can span several lines.
            NoteDbcTextBox.SetDataPath(AKUZ.Entities.FRVICH_PREVENTION.siaNote);
            Connect(NoteDbcTextBox);
        }

        #region Windows Form Designer generated code


		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// The container is released only on an explicit Dispose. base.Dispose runs either way.
			if (disposing)
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}


        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.PreventionTypeLabel = new System.Windows.Forms.Label();
            this.PregnancyPeriodLabel = new System.Windows.Forms.Label();
            this.MnnIdLabel = new System.Windows.Forms.Label();
            this.DailyDoseLabel = new System.Windows.Forms.Label();
            this.BeginDateLabel = new System.Windows.Forms.Label();
            this.EndDateLabel = new System.Windows.Forms.Label();
            this.PreventionTypeDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
            this.PregnancyPeriodDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
            this.MnnIdVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.DailyDoseAKUZNumBox = new PriteTra.UI.AKUZNumBox();
            this.BeginDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.EndDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.DrugFormIdLabel = new System.Windows.Forms.Label();
            this.DrugFormIdVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.NoteLabel = new System.Windows.Forms.Label();
            this.NoteDbcTextBox = new PriteTra.UI.DbcTextBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // PreventionTypeLabel
            // 
            this.PreventionTypeLabel.AutoSize = true;
            this.PreventionTypeLabel.Location = new System.Drawing.Point(12, 10);
            this.PreventionTypeLabel.Name = "PreventionTypeLabel";
            this.PreventionTypeLabel.Size = new System.Drawing.Size(136, 13);
            this.PreventionTypeLabel.TabIndex = 0;
            this.PreventionTypeLabel.Text = "Тип химиопрофилактики:";
            // 
            // PregnancyPeriodLabel
            // 
            this.PregnancyPeriodLabel.Location = new System.Drawing.Point(12, 35);
            this.PregnancyPeriodLabel.Name = "PregnancyPeriodLabel";
            this.PregnancyPeriodLabel.Size = new System.Drawing.Size(196, 32);
            this.PregnancyPeriodLabel.TabIndex = 2;
            this.PregnancyPeriodLabel.Text = "Срок беременности, с которого проводилась профилактика:";
            // 
            // MnnIdLabel
            // 
            this.MnnIdLabel.AutoSize = true;
            this.MnnIdLabel.Location = new System.Drawing.Point(12, 120);
            this.MnnIdLabel.Name = "MnnIdLabel";
            this.MnnIdLabel.Size = new System.Drawing.Size(35, 13);
            this.MnnIdLabel.TabIndex = 4;
            this.MnnIdLabel.Text = "МНН:";
            // 
            // DailyDoseLabel
            // 
            this.DailyDoseLabel.AutoSize = true;
            this.DailyDoseLabel.Location = new System.Drawing.Point(12, 170);
            this.DailyDoseLabel.Name = "DailyDoseLabel";
            this.DailyDoseLabel.Size = new System.Drawing.Size(126, 13);
            this.DailyDoseLabel.TabIndex = 8;
            this.DailyDoseLabel.Text = "Количество доз в день:";
            // 
            // BeginDateLabel
            // 
            this.BeginDateLabel.AutoSize = true;
            this.BeginDateLabel.Location = new System.Drawing.Point(12, 68);
            this.BeginDateLabel.Name = "BeginDateLabel";
            this.BeginDateLabel.Size = new System.Drawing.Size(150, 13);
            this.BeginDateLabel.TabIndex = 12;
            this.BeginDateLabel.Text = "Дата начала профилактики:";
            // 
            // EndDateLabel
            // 
            this.EndDateLabel.AutoSize = true;
            this.EndDateLabel.Location = new System.Drawing.Point(12, 93);
            this.EndDateLabel.Name = "EndDateLabel";
            this.EndDateLabel.Size = new System.Drawing.Size(168, 13);
            this.EndDateLabel.TabIndex = 14;
            this.EndDateLabel.Text = "Дата окончания профилактики:";
            // 
            // PreventionTypeDbcComboBoxTbl
            // 
            this.PreventionTypeDbcComboBoxTbl.ChoiceAttributeMode = true;
            this.PreventionTypeDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.PreventionTypeDbcComboBoxTbl.FormattingEnabled = true;
            this.PreventionTypeDbcComboBoxTbl.Location = new System.Drawing.Point(217, 10);
            this.PreventionTypeDbcComboBoxTbl.Name = "PreventionTypeDbcComboBoxTbl";
            this.PreventionTypeDbcComboBoxTbl.Size = new System.Drawing.Size(224, 21);
            this.PreventionTypeDbcComboBoxTbl.TabIndex = 1;
            // 
            // PregnancyPeriodDbcComboBoxTbl
            // 
            this.PregnancyPeriodDbcComboBoxTbl.ChoiceAttributeMode = true;
            this.PregnancyPeriodDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.PregnancyPeriodDbcComboBoxTbl.FormattingEnabled = true;
            this.PregnancyPeriodDbcComboBoxTbl.Location = new System.Drawing.Point(217, 40);
            this.PregnancyPeriodDbcComboBoxTbl.Name = "PregnancyPeriodDbcComboBoxTbl";
            this.PregnancyPeriodDbcComboBoxTbl.Size = new System.Drawing.Size(224, 21);
            this.PregnancyPeriodDbcComboBoxTbl.TabIndex = 3;
            // 
            // MnnIdVCLibLinkBox
            // 
            this.MnnIdVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.MnnIdVCLibLinkBox.EnteredText = "";
            this.MnnIdVCLibLinkBox.Location = new System.Drawing.Point(217, 118);
            this.MnnIdVCLibLinkBox.Name = "MnnIdVCLibLinkBox";
            this.MnnIdVCLibLinkBox.Size = new System.Drawing.Size(224, 20);
            this.MnnIdVCLibLinkBox.TabIndex = 5;
            // 
            // DailyDoseAKUZNumBox
            // 
            this.DailyDoseAKUZNumBox.Editing = false;
            this.DailyDoseAKUZNumBox.Location = new System.Drawing.Point(217, 170);
            this.DailyDoseAKUZNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.DailyDoseAKUZNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.DailyDoseAKUZNumBox.Name = "DailyDoseAKUZNumBox";
            this.DailyDoseAKUZNumBox.Size = new System.Drawing.Size(224, 20);
            this.DailyDoseAKUZNumBox.TabIndex = 9;
            // 
            // BeginDateVCLibDateBox
            // 
            this.BeginDateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.BeginDateVCLibDateBox.EditTextInShortDateFromat = true;
            this.BeginDateVCLibDateBox.Location = new System.Drawing.Point(217, 68);
            this.BeginDateVCLibDateBox.Name = "BeginDateVCLibDateBox";
            this.BeginDateVCLibDateBox.Size = new System.Drawing.Size(120, 20);
            this.BeginDateVCLibDateBox.TabIndex = 13;
            // 
            // EndDateVCLibDateBox
            // 
            this.EndDateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.EndDateVCLibDateBox.EditTextInShortDateFromat = true;
            this.EndDateVCLibDateBox.Location = new System.Drawing.Point(217, 93);
            this.EndDateVCLibDateBox.Name = "EndDateVCLibDateBox";
            this.EndDateVCLibDateBox.Size = new System.Drawing.Size(120, 20);
            this.EndDateVCLibDateBox.TabIndex = 16;
            // 
            // DrugFormIdLabel
            // 
            this.DrugFormIdLabel.AutoSize = true;
            this.DrugFormIdLabel.Location = new System.Drawing.Point(12, 146);
            this.DrugFormIdLabel.Name = "DrugFormIdLabel";
            this.DrugFormIdLabel.Size = new System.Drawing.Size(126, 13);
            this.DrugFormIdLabel.TabIndex = 17;
            this.DrugFormIdLabel.Text = "Лекарственная форма:";
            // 
            // DrugFormIdVCLibLinkBox
            // 
            this.DrugFormIdVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.DrugFormIdVCLibLinkBox.EnteredText = "";
            this.DrugFormIdVCLibLinkBox.Location = new System.Drawing.Point(217, 144);
            this.DrugFormIdVCLibLinkBox.Name = "DrugFormIdVCLibLinkBox";
            this.DrugFormIdVCLibLinkBox.Size = new System.Drawing.Size(224, 20);
            this.DrugFormIdVCLibLinkBox.TabIndex = 18;
            // 
            // NoteLabel
            // 
            this.NoteLabel.AutoSize = true;
            this.NoteLabel.Location = new System.Drawing.Point(12, 197);
            this.NoteLabel.Name = "NoteLabel";
            this.NoteLabel.Size = new System.Drawing.Size(80, 13);
            this.NoteLabel.TabIndex = 20;
            this.NoteLabel.Text = "Комментарий:";
            // 
            // NoteDbcTextBox
            // 
            this.NoteDbcTextBox.Location = new System.Drawing.Point(15, 218);
            this.NoteDbcTextBox.Multiline = true;
            this.NoteDbcTextBox.Name = "NoteDbcTextBox";
            this.NoteDbcTextBox.Size = new System.Drawing.Size(426, 116);
            this.NoteDbcTextBox.TabIndex = 21;
            // 
            // FrvichPreventionForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.NoteDbcTextBox);
            this.Controls.Add(this.NoteLabel);
            this.Controls.Add(this.DrugFormIdLabel);
            this.Controls.Add(this.DrugFormIdVCLibLinkBox);
            this.Controls.Add(this.EndDateVCLibDateBox);
            this.Controls.Add(this.PreventionTypeLabel);
            this.Controls.Add(this.PreventionTypeDbcComboBoxTbl);
            this.Controls.Add(this.PregnancyPeriodLabel);
            this.Controls.Add(this.PregnancyPeriodDbcComboBoxTbl);
            this.Controls.Add(this.MnnIdLabel);
            this.Controls.Add(this.MnnIdVCLibLinkBox);
            this.Controls.Add(this.DailyDoseLabel);
            this.Controls.Add(this.DailyDoseAKUZNumBox);
            this.Controls.Add(this.BeginDateLabel);
            this.Controls.Add(this.BeginDateVCLibDateBox);
            this.Controls.Add(this.EndDateLabel);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.MaximumSize = new System.Drawing.Size(453, 349);
            this.MinimumSize = new System.Drawing.Size(453, 349);
            this.Name = "FrvichPreventionForm";
            this.Size = new System.Drawing.Size(453, 349);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion
	}
}
