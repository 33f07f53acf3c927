/*
 * Edits one CDA_ONKO_SECTION_AMBS record: an event identifier, open and close dates, a diagnosis
 * code with its text, and several lookup fields. CustomInitControls binds ten controls, each to
 * one entity attribute, by setting its data path and calling Connect. InitializeComponent also
 * wires the diagnosis code box to MkbCodeLinkBox_OnEdited. That handler writes the chosen code's
 * name into the entity's Diagnosis attribute and refreshes the diagnosis text box, so the text
 * follows the code. The layout is fixed at 518 by 274.
 */
using System;
using System.ComponentModel;
using PriteTra.UI;


namespace AKUZ.Client
{
    public class CdaOnkoSectionAmbsForm : AKUZDataForm
    {
        #region Поля класса
        private IContainer components;
        private PriteTra.UI.DbcTextBox EventIDDbcTextBox;
        private PriteTra.UI.VCLibDateBox BeginDateTimeVCLibDateBox;
        private PriteTra.UI.VCLibDateBox EndDateTimeVCLibDateBox;
        private PriteTra.UI.VCLibLinkBox EhrRusVcnvg4b5fgVCLibLinkBox;
        private System.Windows.Forms.Label EventIDLabel;
        private System.Windows.Forms.Label BeginDateTimeLabel;
        private System.Windows.Forms.Label EndDateTimeLabel;
        private System.Windows.Forms.Label EhrRusVcnvg4b5fgLabel;
        /// <summary>
        /// Caption for MkbCodeLinkBox; unlike the other labels, it has no control with a matching
        /// name.
        /// </summary>
        private System.Windows.Forms.Label EhrRusMkb308Label;
        private System.Windows.Forms.Label EhrRusVrs365Label;
        private PriteTra.UI.VCLibLinkBox EhrRusVrs365VCLibLinkBox;
        private System.Windows.Forms.Label EhrRusUfv619e3suLabel;
        private PriteTra.UI.VCLibLinkBox EhrRusUfv619e3suVCLibLinkBox;
        private System.Windows.Forms.Label EhrRus8bbd9qiel9Label;
        private PriteTra.UI.VCLibLinkBox EhrRus8bbd9qiel9VCLibLinkBox;
        private System.Windows.Forms.Label EhrRusH10OAVSRR4Label;
        private PriteTra.UI.VCLibLinkBox EhrRusH10OAVSRR4VCLibLinkBox;
        /// <summary>
        /// Lookup for the diagnosis code. It is bound to siaMkbCode, and its OnEdited event also
        /// drives the Diagnosis text.
        /// </summary>
        private EHR.Client.MKBCodeLinkBox MkbCodeLinkBox;
        /// <summary>
        /// Multiline box bound to Diagnosis; its content is overwritten from the code lookup each
        /// time that lookup raises OnEdited.
        /// </summary>
        private PriteTra.UI.DbcTextBox DiagnosisDbcTextBox;
        #endregion 

        #region Свойства

        /// <summary>
        /// Typed view of DataObjectAtPath, used by the edit handler. The explicit cast gives null
        /// for a missing object and throws for another entity type.
        /// </summary>
        private AKUZ.Entities.CDA_ONKO_SECTION_AMBS CdaOnkoSectionAmbs
        {
            get
            {
                return ((AKUZ.Entities.CDA_ONKO_SECTION_AMBS)this.DataObjectAtPath);
            }
        }

        #endregion 

        #region Конструктор формы
        public CdaOnkoSectionAmbsForm()
        {
            this.InitializeComponent();
        }
        #endregion

        #region Методы
        protected override void CustomInitControls()
        {
            this.DiagnosisDbcTextBox.SetDataPath(AKUZ.Entities.CDA_ONKO_SECTION_AMBS.siaDiagnosis);
            this.Connect(this.DiagnosisDbcTextBox);
            this.EventIDDbcTextBox.SetDataPath(AKUZ.Entities.CDA_ONKO_SECTION_AMBS.siaEventID);
            this.Connect(this.EventIDDbcTextBox);
 
            this.BeginDateTimeVCLibDateBox.SetDataPath(AKUZ.Entities.CDA_ONKO_SECTION_AMBS.siaBeginDateTime);
            this.Connect(this.BeginDateTimeVCLibDateBox);
 
            this.EndDateTimeVCLibDateBox.SetDataPath(AKUZ.Entities.CDA_ONKO_SECTION_AMBS.siaEndDateTime);
            this.Connect(this.EndDateTimeVCLibDateBox);
 
            this.EhrRusVcnvg4b5fgVCLibLinkBox.SetDataPath(AKUZ.Entities.CDA_ONKO_SECTION_AMBS.sipEhrRusVcnvg4b5fg);
            this.Connect(this.EhrRusVcnvg4b5fgVCLibLinkBox);

             // Code and text are stored as two separate attributes (siaMkbCode and siaDiagnosis);
             // the OnEdited handler below keeps them in step.
             this.MkbCodeLinkBox.SetDataPath(AKUZ.Entities.CDA_ONKO_SECTION_AMBS.siaMkbCode);
            this.Connect(this.MkbCodeLinkBox);

            this.EhrRusVrs365VCLibLinkBox.SetDataPath(AKUZ.Entities.CDA_ONKO_SECTION_AMBS.sipEhrRusVrs365);
            this.Connect(this.EhrRusVrs365VCLibLinkBox);

            this.EhrRusUfv619e3suVCLibLinkBox.SetDataPath(AKUZ.Entities.CDA_ONKO_SECTION_AMBS.sipEhrRusUfv619e3su);
            this.Connect(this.EhrRusUfv619e3suVCLibLinkBox);

            this.EhrRus8bbd9qiel9VCLibLinkBox.SetDataPath(AKUZ.Entities.CDA_ONKO_SECTION_AMBS.sipEhrRus8bbd9qiel9);
            this.Connect(this.EhrRus8bbd9qiel9VCLibLinkBox);

            this.EhrRusH10OAVSRR4VCLibLinkBox.SetDataPath(AKUZ.Entities.CDA_ONKO_SECTION_AMBS.sipEhrRusH10OAVSRR4);
            this.Connect(this.EhrRusH10OAVSRR4VCLibLinkBox);

            
        }
  
 
        /// <summary>
        /// Reads the selection from the code box's own DataObject, so it sees the entry just
        /// chosen.
        /// </summary>
        private void MkbCodeLinkBox_OnEdited(object sender, EventArgs e)
        {
            // The as-cast yields null both when nothing is selected and when the object is not an
            // EHR_RUS_MKB308. For example, choosing a code copies its NameEHR into Diagnosis,
            // while clearing the box sets Diagnosis to null instead of keeping stale text.
            EHR.Entities.EHR_RUS_MKB308 mkb = this.MkbCodeLinkBox.DataObject as EHR.Entities.EHR_RUS_MKB308;
            // Precondition: the form must hold a record, since CdaOnkoSectionAmbs is dereferenced
            // without a null check.
            if (mkb != null)
                this.CdaOnkoSectionAmbs.Diagnosis.Value = mkb.NameEHR.Value;
            else
                this.CdaOnkoSectionAmbs.Diagnosis.IsNull = true;
           // Diagnosis was written on the entity directly, not through the text box, so the box is
           // refreshed to show the new value. Any text typed there earlier is replaced.
           this.DiagnosisDbcTextBox.RefreshData();
        }



        /// <summary>
        /// Очистка ресурсов, используемых формой
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Disposes the components container only when disposing is true and the container
            // exists.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // Always called, so the base form's cleanup runs regardless of the branch above.
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Требуемый метод для поддержки конструктора форм - не изменяйте его
        /// содержимое при помощи редактирования кода.
        /// </summary>
        private void InitializeComponent()
        {
            this.EventIDLabel = new System.Windows.Forms.Label();
            this.BeginDateTimeLabel = new System.Windows.Forms.Label();
            this.EndDateTimeLabel = new System.Windows.Forms.Label();
            this.EhrRusVcnvg4b5fgLabel = new System.Windows.Forms.Label();
            this.EhrRusMkb308Label = new System.Windows.Forms.Label();
            this.EhrRusVrs365Label = new System.Windows.Forms.Label();
            this.EhrRusUfv619e3suLabel = new System.Windows.Forms.Label();
            this.EhrRus8bbd9qiel9Label = new System.Windows.Forms.Label();
            this.EhrRusH10OAVSRR4Label = new System.Windows.Forms.Label();
            this.EventIDDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.BeginDateTimeVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.EndDateTimeVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.EhrRusVcnvg4b5fgVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.EhrRusVrs365VCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.EhrRusUfv619e3suVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.EhrRus8bbd9qiel9VCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.EhrRusH10OAVSRR4VCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.MkbCodeLinkBox = new EHR.Client.MKBCodeLinkBox();
            this.DiagnosisDbcTextBox = new PriteTra.UI.DbcTextBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // EventIDLabel
            // 
            this.EventIDLabel.AutoSize = true;
            this.EventIDLabel.Location = new System.Drawing.Point(3, 6);
            this.EventIDLabel.Name = "EventIDLabel";
            this.EventIDLabel.Size = new System.Drawing.Size(124, 13);
            this.EventIDLabel.TabIndex = 0;
            this.EventIDLabel.Text = "Идентификатор случая";
            // 
            // BeginDateTimeLabel
            // 
            this.BeginDateTimeLabel.AutoSize = true;
            this.BeginDateTimeLabel.Location = new System.Drawing.Point(3, 32);
            this.BeginDateTimeLabel.Name = "BeginDateTimeLabel";
            this.BeginDateTimeLabel.Size = new System.Drawing.Size(84, 13);
            this.BeginDateTimeLabel.TabIndex = 2;
            this.BeginDateTimeLabel.Text = "Дата открытия";
            // 
            // EndDateTimeLabel
            // 
            this.EndDateTimeLabel.AutoSize = true;
            this.EndDateTimeLabel.Location = new System.Drawing.Point(304, 32);
            this.EndDateTimeLabel.Name = "EndDateTimeLabel";
            this.EndDateTimeLabel.Size = new System.Drawing.Size(85, 13);
            this.EndDateTimeLabel.TabIndex = 4;
            this.EndDateTimeLabel.Text = "Дата закрытия";
            // 
            // EhrRusVcnvg4b5fgLabel
            // 
            this.EhrRusVcnvg4b5fgLabel.AutoSize = true;
            this.EhrRusVcnvg4b5fgLabel.Location = new System.Drawing.Point(3, 58);
            this.EhrRusVcnvg4b5fgLabel.Name = "EhrRusVcnvg4b5fgLabel";
            this.EhrRusVcnvg4b5fgLabel.Size = new System.Drawing.Size(145, 13);
            this.EhrRusVcnvg4b5fgLabel.TabIndex = 6;
            this.EhrRusVcnvg4b5fgLabel.Text = "Срочность госпитализации";
            // 
            // EhrRusMkb308Label
            // 
            this.EhrRusMkb308Label.AutoSize = true;
            this.EhrRusMkb308Label.Location = new System.Drawing.Point(3, 84);
            this.EhrRusMkb308Label.Name = "EhrRusMkb308Label";
            this.EhrRusMkb308Label.Size = new System.Drawing.Size(54, 13);
            this.EhrRusMkb308Label.TabIndex = 8;
            this.EhrRusMkb308Label.Text = "Диагноз:";
            // 
            // EhrRusVrs365Label
            // 
            this.EhrRusVrs365Label.AutoSize = true;
            this.EhrRusVrs365Label.Location = new System.Drawing.Point(3, 176);
            this.EhrRusVrs365Label.Name = "EhrRusVrs365Label";
            this.EhrRusVrs365Label.Size = new System.Drawing.Size(127, 13);
            this.EhrRusVrs365Label.TabIndex = 11;
            this.EhrRusVrs365Label.Text = "Результаты обращения";
            // 
            // EhrRusUfv619e3suLabel
            // 
            this.EhrRusUfv619e3suLabel.AutoSize = true;
            this.EhrRusUfv619e3suLabel.Location = new System.Drawing.Point(3, 201);
            this.EhrRusUfv619e3suLabel.Name = "EhrRusUfv619e3suLabel";
            this.EhrRusUfv619e3suLabel.Size = new System.Drawing.Size(95, 13);
            this.EhrRusUfv619e3suLabel.TabIndex = 13;
            this.EhrRusUfv619e3suLabel.Text = "Вид направления";
            // 
            // EhrRus8bbd9qiel9Label
            // 
            this.EhrRus8bbd9qiel9Label.AutoSize = true;
            this.EhrRus8bbd9qiel9Label.Location = new System.Drawing.Point(3, 226);
            this.EhrRus8bbd9qiel9Label.Name = "EhrRus8bbd9qiel9Label";
            this.EhrRus8bbd9qiel9Label.Size = new System.Drawing.Size(95, 13);
            this.EhrRus8bbd9qiel9Label.TabIndex = 15;
            this.EhrRus8bbd9qiel9Label.Text = "Источник оплаты";
            // 
            // EhrRusH10OAVSRR4Label
            // 
            this.EhrRusH10OAVSRR4Label.AutoSize = true;
            this.EhrRusH10OAVSRR4Label.Location = new System.Drawing.Point(3, 251);
            this.EhrRusH10OAVSRR4Label.Name = "EhrRusH10OAVSRR4Label";
            this.EhrRusH10OAVSRR4Label.Size = new System.Drawing.Size(141, 13);
            this.EhrRusH10OAVSRR4Label.TabIndex = 17;
            this.EhrRusH10OAVSRR4Label.Text = "Вид медицинской помощи";
            // 
            // EventIDDbcTextBox
            // 
            this.EventIDDbcTextBox.Location = new System.Drawing.Point(178, 3);
            this.EventIDDbcTextBox.Name = "EventIDDbcTextBox";
            this.EventIDDbcTextBox.Size = new System.Drawing.Size(337, 20);
            this.EventIDDbcTextBox.TabIndex = 1;
            // 
            // BeginDateTimeVCLibDateBox
            // 
            this.BeginDateTimeVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.BeginDateTimeVCLibDateBox.EditTextInShortDateFromat = true;
            this.BeginDateTimeVCLibDateBox.Location = new System.Drawing.Point(178, 29);
            this.BeginDateTimeVCLibDateBox.Name = "BeginDateTimeVCLibDateBox";
            this.BeginDateTimeVCLibDateBox.Size = new System.Drawing.Size(120, 20);
            this.BeginDateTimeVCLibDateBox.TabIndex = 3;
            // 
            // EndDateTimeVCLibDateBox
            // 
            this.EndDateTimeVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.EndDateTimeVCLibDateBox.EditTextInShortDateFromat = true;
            this.EndDateTimeVCLibDateBox.Location = new System.Drawing.Point(395, 29);
            this.EndDateTimeVCLibDateBox.Name = "EndDateTimeVCLibDateBox";
            this.EndDateTimeVCLibDateBox.Size = new System.Drawing.Size(120, 20);
            this.EndDateTimeVCLibDateBox.TabIndex = 5;
            // 
            // EhrRusVcnvg4b5fgVCLibLinkBox
            // 
            this.EhrRusVcnvg4b5fgVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.EhrRusVcnvg4b5fgVCLibLinkBox.EnteredText = "";
            this.EhrRusVcnvg4b5fgVCLibLinkBox.Location = new System.Drawing.Point(178, 55);
            this.EhrRusVcnvg4b5fgVCLibLinkBox.Name = "EhrRusVcnvg4b5fgVCLibLinkBox";
            this.EhrRusVcnvg4b5fgVCLibLinkBox.Size = new System.Drawing.Size(337, 20);
            this.EhrRusVcnvg4b5fgVCLibLinkBox.TabIndex = 7;
            // 
            // EhrRusVrs365VCLibLinkBox
            // 
            this.EhrRusVrs365VCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.EhrRusVrs365VCLibLinkBox.EnteredText = "";
            this.EhrRusVrs365VCLibLinkBox.Location = new System.Drawing.Point(178, 173);
            this.EhrRusVrs365VCLibLinkBox.Name = "EhrRusVrs365VCLibLinkBox";
            this.EhrRusVrs365VCLibLinkBox.Size = new System.Drawing.Size(337, 20);
            this.EhrRusVrs365VCLibLinkBox.TabIndex = 12;
            // 
            // EhrRusUfv619e3suVCLibLinkBox
            // 
            this.EhrRusUfv619e3suVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.EhrRusUfv619e3suVCLibLinkBox.EnteredText = "";
            this.EhrRusUfv619e3suVCLibLinkBox.Location = new System.Drawing.Point(178, 199);
            this.EhrRusUfv619e3suVCLibLinkBox.Name = "EhrRusUfv619e3suVCLibLinkBox";
            this.EhrRusUfv619e3suVCLibLinkBox.Size = new System.Drawing.Size(337, 20);
            this.EhrRusUfv619e3suVCLibLinkBox.TabIndex = 14;
            // 
            // EhrRus8bbd9qiel9VCLibLinkBox
            // 
            this.EhrRus8bbd9qiel9VCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.EhrRus8bbd9qiel9VCLibLinkBox.EnteredText = "";
            this.EhrRus8bbd9qiel9VCLibLinkBox.Location = new System.Drawing.Point(178, 225);
            this.EhrRus8bbd9qiel9VCLibLinkBox.Name = "EhrRus8bbd9qiel9VCLibLinkBox";
            this.EhrRus8bbd9qiel9VCLibLinkBox.Size = new System.Drawing.Size(337, 20);
            this.EhrRus8bbd9qiel9VCLibLinkBox.TabIndex = 16;
            // 
            // EhrRusH10OAVSRR4VCLibLinkBox
            // 
            this.EhrRusH10OAVSRR4VCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.EhrRusH10OAVSRR4VCLibLinkBox.EnteredText = "";
            this.EhrRusH10OAVSRR4VCLibLinkBox.Location = new System.Drawing.Point(178, 251);
            this.EhrRusH10OAVSRR4VCLibLinkBox.Name = "EhrRusH10OAVSRR4VCLibLinkBox";
            this.EhrRusH10OAVSRR4VCLibLinkBox.Size = new System.Drawing.Size(337, 20);
            this.EhrRusH10OAVSRR4VCLibLinkBox.TabIndex = 18;
            // 
            // MkbCodeLinkBox
            // 
            this.MkbCodeLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.MkbCodeLinkBox.EnteredText = "";
            this.MkbCodeLinkBox.Location = new System.Drawing.Point(178, 81);
            this.MkbCodeLinkBox.Name = "MkbCodeLinkBox";
            this.MkbCodeLinkBox.Size = new System.Drawing.Size(120, 20);
            this.MkbCodeLinkBox.TabIndex = 9;
            this.MkbCodeLinkBox.OnEdited += new System.EventHandler(this.MkbCodeLinkBox_OnEdited);
            // 
            // DiagnosisDbcTextBox
            // 
            this.DiagnosisDbcTextBox.Location = new System.Drawing.Point(178, 107);
            this.DiagnosisDbcTextBox.Multiline = true;
            this.DiagnosisDbcTextBox.Name = "DiagnosisDbcTextBox";
            this.DiagnosisDbcTextBox.Size = new System.Drawing.Size(337, 60);
            this.DiagnosisDbcTextBox.TabIndex = 10;
            // 
            // CdaOnkoSectionAmbsForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
            this.Controls.Add(this.DiagnosisDbcTextBox);
            this.Controls.Add(this.MkbCodeLinkBox);
            this.Controls.Add(this.EventIDLabel);
            this.Controls.Add(this.EventIDDbcTextBox);
            this.Controls.Add(this.BeginDateTimeLabel);
            this.Controls.Add(this.BeginDateTimeVCLibDateBox);
            this.Controls.Add(this.EndDateTimeLabel);
            this.Controls.Add(this.EndDateTimeVCLibDateBox);
            this.Controls.Add(this.EhrRusVcnvg4b5fgLabel);
            this.Controls.Add(this.EhrRusVcnvg4b5fgVCLibLinkBox);
            this.Controls.Add(this.EhrRusMkb308Label);
            this.Controls.Add(this.EhrRusVrs365Label);
            this.Controls.Add(this.EhrRusVrs365VCLibLinkBox);
            this.Controls.Add(this.EhrRusUfv619e3suLabel);
            this.Controls.Add(this.EhrRusUfv619e3suVCLibLinkBox);
            this.Controls.Add(this.EhrRus8bbd9qiel9Label);
            this.Controls.Add(this.EhrRus8bbd9qiel9VCLibLinkBox);
            this.Controls.Add(this.EhrRusH10OAVSRR4Label);
            this.Controls.Add(this.EhrRusH10OAVSRR4VCLibLinkBox);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.MaximumSize = new System.Drawing.Size(518, 274);
            this.MinimumSize = new System.Drawing.Size(518, 274);
            this.Name = "CdaOnkoSectionAmbsForm";
            this.Size = new System.Drawing.Size(518, 274);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        #endregion
    }
}
