/*
 * Binds the descriptive fields of a CDA_SECTION_DOCINFO_MEDRECORD_EXTRACT object to editors on the
 * form. These fields are the extract's purpose, workplace and occupation, onset date, anamnesis
 * and recommendations. CustomInitControls gives each editor its attribute path and then connects
 * it, and after that the form's binding handles reading and writing. There are no event handlers.
 * Each label sits just above the editor it captions, and the label names do not always match their
 * texts.
 */
namespace AKUZ.Client
{
    public class CdaSectionDocinfoMedrecordExtractForm : AKUZDataForm
    {
        #region Свойства компонента

        /// <summary>
        /// Casts DataObjectAtPath to the section type. Null passes through, and an object of
        /// another type makes the cast throw InvalidCastException.
        /// </summary>
        private AKUZ.Entities.CDA_SECTION_DOCINFO_MEDRECORD_EXTRACT CdaSectionDocinfoMedrecordExtract
        {
            get { return (AKUZ.Entities.CDA_SECTION_DOCINFO_MEDRECORD_EXTRACT) this.DataObjectAtPath; }
        }

        #endregion Свойства компонента

        #region Конструкторы, Деструкторы и Конвертеры

        public CdaSectionDocinfoMedrecordExtractForm()
        {
            this.InitializeComponent();
        }

        #endregion Конструкторы, Деструкторы и Конвертеры

        #region Свойства

        #region Открытые свойства

        #endregion Открытые свойства

        #region Закрытые свойства

        #endregion Закрытые свойства

        #endregion Свойства

        #region Поля

        #region Открытые поля

        #endregion Открытые поля

        #region Закрытые поля

        #endregion Закрытые поля

        #endregion Поля

        #region Методы

        #region Открытые методы

        #endregion Открытые методы

        #region Закрытые методы

        #endregion Закрытые методы

        #region Переопределяемые методы

        /// <summary>
        /// Each editor gets SetDataPath before Connect, which is the same order the list-based
        /// section forms use.
        /// </summary>
        protected override void CustomInitControls()
        {
            WorkPlaceOccupationDbcTextBox.SetDataPath(AKUZ.Entities.CDA_SECTION_DOCINFO_MEDRECORD_EXTRACT.siaWorkPlaceOccupation);
            this.Connect(WorkPlaceOccupationDbcTextBox);

            // This is the only non-text editor: a date box bound to the onset-of-illness
            // attribute.
            OnsetIllnesDateVCLibDateBox.SetDataPath(AKUZ.Entities.CDA_SECTION_DOCINFO_MEDRECORD_EXTRACT.siaOnsetIllnesDate);
            this.Connect(OnsetIllnesDateVCLibDateBox);

            // This is the single-line box at the top of the form. It is captioned by
            // EhrRusSlm365Label.
            ExtractPurposeTextBox.SetDataPath(AKUZ.Entities.CDA_SECTION_DOCINFO_MEDRECORD_EXTRACT.siaExtractPurpose);
            this.Connect(ExtractPurposeTextBox);

            // Both this box and the recommendations box are multiline with both scroll bars,
            // because they hold the longest texts.
            BriefAnamnesisdbcTextBox.SetDataPath(AKUZ.Entities.CDA_SECTION_DOCINFO_MEDRECORD_EXTRACT.siaBriefAnamnesis);
            this.Connect(BriefAnamnesisdbcTextBox);

            MedicalLaborRecomdbcTextBox.SetDataPath(AKUZ.Entities.CDA_SECTION_DOCINFO_MEDRECORD_EXTRACT.siaMedicalLaborRecom);
            this.Connect(MedicalLaborRecomdbcTextBox);
        }

        #endregion Переопределяемые методы

        #region Обработчики событий

        #endregion Обработчики событий

        #endregion Методы

        #region Компонент

        /// <summary>
        /// Disposes the designer container only on an explicit dispose and only when it exists,
        /// then lets the base class finish.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Код, автоматически созданный конструктором компонентов

        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Its text captions the extract purpose box, which sits just below it at y 24.
        /// </summary>
        private System.Windows.Forms.Label EhrRusSlm365Label;
        private System.Windows.Forms.Label DocumentDescLabel;
        /// <summary>
        /// Its text captions the onset date box.
        /// </summary>
        private System.Windows.Forms.Label IssueDateLabel;
        /// <summary>
        /// Its text captions the anamnesis box. That text spans two lines through a \r\n, which is
        /// why the label is 26 pixels high.
        /// </summary>
        private System.Windows.Forms.Label DocNumberLabel;
        private PriteTra.UI.DbcTextBox WorkPlaceOccupationDbcTextBox;
        private PriteTra.UI.VCLibDateBox OnsetIllnesDateVCLibDateBox;
        private PriteTra.UI.DbcTextBox ExtractPurposeTextBox;
        private PriteTra.UI.DbcTextBox BriefAnamnesisdbcTextBox;
        /// <summary>
        /// Its text captions the recommendations box.
        /// </summary>
        private System.Windows.Forms.Label label1;
        private PriteTra.UI.DbcTextBox MedicalLaborRecomdbcTextBox;

        /// <summary>
        /// Обязательный метод для поддержки конструктора - не изменяйте
        /// содержимое данного метода при помощи редактора кода.
        /// </summary>
        private void InitializeComponent()
        {
            this.EhrRusSlm365Label = new System.Windows.Forms.Label();
            this.DocumentDescLabel = new System.Windows.Forms.Label();
            this.IssueDateLabel = new System.Windows.Forms.Label();
            this.DocNumberLabel = new System.Windows.Forms.Label();
            this.WorkPlaceOccupationDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.OnsetIllnesDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.ExtractPurposeTextBox = new PriteTra.UI.DbcTextBox();
            this.BriefAnamnesisdbcTextBox = new PriteTra.UI.DbcTextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.MedicalLaborRecomdbcTextBox = new PriteTra.UI.DbcTextBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // EhrRusSlm365Label
            // 
            this.EhrRusSlm365Label.AutoSize = true;
            this.EhrRusSlm365Label.BackColor = System.Drawing.Color.Transparent;
            this.EhrRusSlm365Label.Location = new System.Drawing.Point(12, 8);
            this.EhrRusSlm365Label.Name = "EhrRusSlm365Label";
            this.EhrRusSlm365Label.Size = new System.Drawing.Size(403, 13);
            this.EhrRusSlm365Label.TabIndex = 0;
            this.EhrRusSlm365Label.Text = "Текстовое описание назначения выписки (места, куда направлена выписка):";
            // 
            // DocumentDescLabel
            // 
            this.DocumentDescLabel.AutoSize = true;
            this.DocumentDescLabel.BackColor = System.Drawing.Color.Transparent;
            this.DocumentDescLabel.Location = new System.Drawing.Point(12, 47);
            this.DocumentDescLabel.Name = "DocumentDescLabel";
            this.DocumentDescLabel.Size = new System.Drawing.Size(156, 13);
            this.DocumentDescLabel.TabIndex = 2;
            this.DocumentDescLabel.Text = "Место работы и род занятий:";
            // 
            // IssueDateLabel
            // 
            this.IssueDateLabel.AutoSize = true;
            this.IssueDateLabel.BackColor = System.Drawing.Color.Transparent;
            this.IssueDateLabel.Location = new System.Drawing.Point(12, 109);
            this.IssueDateLabel.Name = "IssueDateLabel";
            this.IssueDateLabel.Size = new System.Drawing.Size(143, 13);
            this.IssueDateLabel.TabIndex = 4;
            this.IssueDateLabel.Text = "Дата начала заболевания:";
            // 
            // DocNumberLabel
            // 
            this.DocNumberLabel.AutoSize = true;
            this.DocNumberLabel.BackColor = System.Drawing.Color.Transparent;
            this.DocNumberLabel.Location = new System.Drawing.Point(12, 149);
            this.DocNumberLabel.Name = "DocNumberLabel";
            this.DocNumberLabel.Size = new System.Drawing.Size(533, 26);
            this.DocNumberLabel.TabIndex = 6;
            this.DocNumberLabel.Text = "Краткий анамнез, диагностические исследования, течение болезни, проведенное лечен" +
                "ие, состояние \r\nпри направлении, при выписке:";
            // 
            // WorkPlaceOccupationDbcTextBox
            // 
            this.WorkPlaceOccupationDbcTextBox.Location = new System.Drawing.Point(15, 63);
            this.WorkPlaceOccupationDbcTextBox.Multiline = true;
            this.WorkPlaceOccupationDbcTextBox.Name = "WorkPlaceOccupationDbcTextBox";
            this.WorkPlaceOccupationDbcTextBox.Size = new System.Drawing.Size(534, 43);
            this.WorkPlaceOccupationDbcTextBox.TabIndex = 3;
            // 
            // OnsetIllnesDateVCLibDateBox
            // 
            this.OnsetIllnesDateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.OnsetIllnesDateVCLibDateBox.EditTextInShortDateFromat = true;
            this.OnsetIllnesDateVCLibDateBox.Location = new System.Drawing.Point(15, 125);
            this.OnsetIllnesDateVCLibDateBox.Name = "OnsetIllnesDateVCLibDateBox";
            this.OnsetIllnesDateVCLibDateBox.Size = new System.Drawing.Size(272, 20);
            this.OnsetIllnesDateVCLibDateBox.TabIndex = 5;
            // 
            // ExtractPurposeTextBox
            // 
            this.ExtractPurposeTextBox.Location = new System.Drawing.Point(15, 24);
            this.ExtractPurposeTextBox.Name = "ExtractPurposeTextBox";
            this.ExtractPurposeTextBox.Size = new System.Drawing.Size(534, 20);
            this.ExtractPurposeTextBox.TabIndex = 1;
            // 
            // BriefAnamnesisdbcTextBox
            // 
            this.BriefAnamnesisdbcTextBox.Location = new System.Drawing.Point(15, 178);
            this.BriefAnamnesisdbcTextBox.Multiline = true;
            this.BriefAnamnesisdbcTextBox.Name = "BriefAnamnesisdbcTextBox";
            this.BriefAnamnesisdbcTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.BriefAnamnesisdbcTextBox.Size = new System.Drawing.Size(534, 57);
            this.BriefAnamnesisdbcTextBox.TabIndex = 7;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(12, 240);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(198, 13);
            this.label1.TabIndex = 8;
            this.label1.Text = "Лечебные и трудовые рекомендации:";
            // 
            // MedicalLaborRecomdbcTextBox
            // 
            this.MedicalLaborRecomdbcTextBox.Location = new System.Drawing.Point(15, 257);
            this.MedicalLaborRecomdbcTextBox.Multiline = true;
            this.MedicalLaborRecomdbcTextBox.Name = "MedicalLaborRecomdbcTextBox";
            this.MedicalLaborRecomdbcTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.MedicalLaborRecomdbcTextBox.Size = new System.Drawing.Size(534, 60);
            this.MedicalLaborRecomdbcTextBox.TabIndex = 9;
            // 
            // CdaSectionDocinfoMedrecordExtractForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
            this.Controls.Add(this.EhrRusSlm365Label);
            this.Controls.Add(this.DocumentDescLabel);
            this.Controls.Add(this.MedicalLaborRecomdbcTextBox);
            this.Controls.Add(this.BriefAnamnesisdbcTextBox);
            this.Controls.Add(this.WorkPlaceOccupationDbcTextBox);
            this.Controls.Add(this.IssueDateLabel);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.OnsetIllnesDateVCLibDateBox);
            this.Controls.Add(this.DocNumberLabel);
            this.Controls.Add(this.ExtractPurposeTextBox);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.MaximumSize = new System.Drawing.Size(1000, 1000);
            this.Name = "CdaSectionDocinfoMedrecordExtractForm";
            this.Size = new System.Drawing.Size(567, 331);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion Код, автоматически созданный конструктором компонентов

        #endregion Компонент
    }
}
