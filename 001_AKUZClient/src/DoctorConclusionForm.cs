/*
 * Edits a doctor's conclusion record. InitializeComponent creates and places a name box, an
 * examination date box, a checked list for the conclusion and a speciality combo box.
 * CustomInitControls then gives each control a DOCTOR_CONCLUSION attribute path and connects it to
 * the form. The form cannot be resized, because its minimum, maximum and actual sizes are all
 * 399×196.
 */
using AKUZ.Entities;
using PriteTra.UI;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace AKUZ.Client
{
    /// <summary>
    /// Форма добавления заключения врача
    /// </summary>
    public class DoctorConclusionForm : AKUZDataForm
    {
        private PriteTra.UI.DbcTextBox NameDbcTextBox;
        private Label NameLabel;
        private PriteTra.UI.VCLibDateBox ExaminationDateVCLibDateBox;
        private Label ExaminationDateLabel;
        private PriteTra.UI.DbcBitCheckedListBox ConclusionDbcBitCheckedListBox;
        private Label ConclusionLabel;
        private PriteTra.UI.DbcComboBoxTbl SpecialityDbcComboBoxTbl;
        private Label SpecialityLabel;
        private IContainer components;

        private DOCTOR_CONCLUSION DoctorConclusion
        {
            // The cast throws InvalidCastException if the form's data object is not a
            // DOCTOR_CONCLUSION.
            get { return (DOCTOR_CONCLUSION)this.DataObjectAtPath; }
        }

        /// <summary>
        /// Конструктор класса
        /// </summary>
        public DoctorConclusionForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Инициализация специфичных контролов пользовательского интерфейса
        /// </summary>
        protected override void CustomInitControls()
        {
            // Each control is given its attribute path before it is connected to the form, so it
            // is attached already bound to that attribute.
            NameDbcTextBox.SetDataPath(DOCTOR_CONCLUSION.siaName);
            this.Connect(NameDbcTextBox);
            ExaminationDateVCLibDateBox.SetDataPath(DOCTOR_CONCLUSION.siaExaminationDate);
            this.Connect(ExaminationDateVCLibDateBox);
            ConclusionDbcBitCheckedListBox.SetDataPath(DOCTOR_CONCLUSION.sichConclusion);
            this.Connect(ConclusionDbcBitCheckedListBox);
            SpecialityDbcComboBoxTbl.SetDataPath(DOCTOR_CONCLUSION.sichSpeciality);
            this.Connect(SpecialityDbcComboBoxTbl);
        }
        /// <summary>
        /// Очистка используемых ресурсов
        /// </summary>
        /// <param name="disposing">true если управляемый ресурс должен быть удален; иначе false.</param>
        protected override void Dispose(bool disposing)
        {
            // InitializeComponent here never creates a container, so components can be null and
            // must be checked before disposal.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The base form always gets to release its own resources, whatever the flag or the
            // container state.
            base.Dispose(disposing);
        }

        #region Код, автоматически созданный конструктором форм Windows

        /// <summary>
        /// Обязательный метод для поддержки конструктора - не изменяйте
        /// содержимое данного метода при помощи редактора кода.
        /// </summary>
        private void InitializeComponent()
        {
            this.NameLabel = new System.Windows.Forms.Label();
            this.ExaminationDateLabel = new System.Windows.Forms.Label();
            this.ConclusionLabel = new System.Windows.Forms.Label();
            this.SpecialityLabel = new System.Windows.Forms.Label();
            this.NameDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.ExaminationDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.ConclusionDbcBitCheckedListBox = new PriteTra.UI.DbcBitCheckedListBox();
            this.SpecialityDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // NameLabel
            // 
            this.NameLabel.AutoSize = true;
            this.NameLabel.Location = new System.Drawing.Point(12, 6);
            this.NameLabel.Name = "NameLabel";
            this.NameLabel.Size = new System.Drawing.Size(43, 13);
            this.NameLabel.TabIndex = 0;
            this.NameLabel.Text = "Ф.И.О:";
            // 
            // ExaminationDateLabel
            // 
            this.ExaminationDateLabel.AutoSize = true;
            this.ExaminationDateLabel.Location = new System.Drawing.Point(12, 32);
            this.ExaminationDateLabel.Name = "ExaminationDateLabel";
            this.ExaminationDateLabel.Size = new System.Drawing.Size(151, 13);
            this.ExaminationDateLabel.TabIndex = 2;
            this.ExaminationDateLabel.Text = "Дата освидетельствования:";
            // 
            // ConclusionLabel
            // 
            this.ConclusionLabel.Location = new System.Drawing.Point(12, 60);
            this.ConclusionLabel.Name = "ConclusionLabel";
            this.ConclusionLabel.Size = new System.Drawing.Size(151, 46);
            this.ConclusionLabel.TabIndex = 4;
            this.ConclusionLabel.Text = "Противопоказание к управлению транспортным средством:";
            // 
            // SpecialityLabel
            // 
            this.SpecialityLabel.AutoSize = true;
            this.SpecialityLabel.Location = new System.Drawing.Point(12, 173);
            this.SpecialityLabel.Name = "SpecialityLabel";
            this.SpecialityLabel.Size = new System.Drawing.Size(121, 13);
            this.SpecialityLabel.TabIndex = 8;
            this.SpecialityLabel.Text = "Специализация врача:";
            // 
            // NameDbcTextBox
            // 
            this.NameDbcTextBox.Location = new System.Drawing.Point(169, 3);
            this.NameDbcTextBox.Name = "NameDbcTextBox";
            this.NameDbcTextBox.Size = new System.Drawing.Size(224, 20);
            this.NameDbcTextBox.TabIndex = 1;
            // 
            // ExaminationDateVCLibDateBox
            // 
            this.ExaminationDateVCLibDateBox.EditTextInShortDateFromat = true;
            this.ExaminationDateVCLibDateBox.Location = new System.Drawing.Point(169, 29);
            this.ExaminationDateVCLibDateBox.Name = "ExaminationDateVCLibDateBox";
            this.ExaminationDateVCLibDateBox.Size = new System.Drawing.Size(120, 20);
            this.ExaminationDateVCLibDateBox.TabIndex = 3;
            // 
            // ConclusionDbcBitCheckedListBox
            // 
            this.ConclusionDbcBitCheckedListBox.CheckOnClick = true;
            this.ConclusionDbcBitCheckedListBox.Cursor = System.Windows.Forms.Cursors.Default;
            this.ConclusionDbcBitCheckedListBox.ItemsList = null;
            this.ConclusionDbcBitCheckedListBox.Location = new System.Drawing.Point(169, 55);
            this.ConclusionDbcBitCheckedListBox.Name = "ConclusionDbcBitCheckedListBox";
            this.ConclusionDbcBitCheckedListBox.Size = new System.Drawing.Size(224, 109);
            this.ConclusionDbcBitCheckedListBox.TabIndex = 5;
            // 
            // SpecialityDbcComboBoxTbl
            // 
            this.SpecialityDbcComboBoxTbl.ChoiceAttributeMode = true;
            this.SpecialityDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.SpecialityDbcComboBoxTbl.FormattingEnabled = true;
            this.SpecialityDbcComboBoxTbl.Location = new System.Drawing.Point(169, 170);
            this.SpecialityDbcComboBoxTbl.Name = "SpecialityDbcComboBoxTbl";
            this.SpecialityDbcComboBoxTbl.Size = new System.Drawing.Size(224, 21);
            this.SpecialityDbcComboBoxTbl.TabIndex = 9;
            // 
            // DoctorConclusionForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.NameLabel);
            this.Controls.Add(this.NameDbcTextBox);
            this.Controls.Add(this.ExaminationDateLabel);
            this.Controls.Add(this.ExaminationDateVCLibDateBox);
            this.Controls.Add(this.ConclusionLabel);
            this.Controls.Add(this.ConclusionDbcBitCheckedListBox);
            this.Controls.Add(this.SpecialityLabel);
            this.Controls.Add(this.SpecialityDbcComboBoxTbl);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.FormSaveBehaviour = PriteTra.UI.SaveBehaviour.Default;
            this.MaximumSize = new System.Drawing.Size(399, 196);
            this.MinimumSize = new System.Drawing.Size(399, 196);
            this.Name = "DoctorConclusionForm";
            this.Size = new System.Drawing.Size(399, 196);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
