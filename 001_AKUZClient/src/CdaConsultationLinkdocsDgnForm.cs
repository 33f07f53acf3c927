/*
 * Edits a diagnosis record of type CDA_CONSULTATION_LINKDOCS_DGN through four bound controls: a
 * link box for the kind of nosological unit, a clinical diagnosis text box, an MKB-10 code link
 * box and a description text box. CustomInitControls gives each control its attribute path and
 * connects it. When the code link box raises OnEdited, MkbLinkBox_OnEdited writes the name of the
 * chosen MKB entry into the record's MkbDesc, or sets it to null when no such entry is chosen, and
 * then refreshes only the description box. The description therefore follows each code change,
 * replacing any text entered by hand.
 */
using AKUZ.Entities;
using EHR.Client;
using PriteTra.Common;
using PriteTra.Expression;
using PriteTra.UI;
using PriteTra.UI.Common;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace AKUZ.Client
{
    /// <summary>Описание формы.</summary>
    public partial class CdaConsultationLinkdocsDgnForm : AKUZDataForm
    {
        /// <summary>Контейнер для компонентов.</summary>
        private IContainer components;

        /// <summary>Клинический диагноз.</summary>
        private DbcTextBox ClinikalDiagnosisDbcTextBox;

        /// <summary>Подпись к полю «Клинический диагноз».</summary>
        private Label AnamnezLabel;

        /// <summary>Вид нозологической единицы диагноза.</summary>
        private PriteTra.UI.VCLibLinkBox EhrRusMk291qg5lnVcLibLinkBox;

        /// <summary>Подпись к полю «Вид нозологической единицы диагноза».</summary>
        private Label label3;

        /// <summary>Подпись к полю «Описание».</summary>
        private Label DiagnosisDescriptionLabel;

        /// <summary>Описание.
        /// <para>Расшифровка кода.</para>
        /// </summary>
        private DbcTextBox MkbDescDbcTextBox;

        /// <summary>Шифр МКБ-10.</summary>
        private EHR.Client.MKBCodeLinkBox mkbCodeLinkBox;

        /// <summary>Подпись к полю «Шифр МКБ-10».</summary>
        private Label MkbLabel;

        /// <summary>
        /// Объект для записи/чтения данных.
        /// </summary>
        private CDA_CONSULTATION_LINKDOCS_DGN CdaConsultationLinkdocsDgn
        {
            // A null data object gives null, and an object of another type throws
            // InvalidCastException.
            get { return (CDA_CONSULTATION_LINKDOCS_DGN)DataObjectAtPath; }
        }

        public CdaConsultationLinkdocsDgnForm()
        {
            InitializeComponent();
        }

        /// <summary>Инициализация дополнительных контролов</summary>
        protected override void CustomInitControls()
        {
            // Инициализация контролов ссылочного атрибута.
            EhrRusMk291qg5lnVcLibLinkBox.SetDataPath(CDA_CONSULTATION_LINKDOCS_DGN.sipEhrRusMk291qg5ln);
            // This control takes a path to the reference attribute sipEhrRusMk291qg5ln; the other
            // three controls use sia attribute paths.
            this.Connect(EhrRusMk291qg5lnVcLibLinkBox);
            // Инициализация контролов уникального атрибута.
            ClinikalDiagnosisDbcTextBox.SetDataPath(CDA_CONSULTATION_LINKDOCS_DGN.siaClinikalDiagnosis);
            this.Connect(ClinikalDiagnosisDbcTextBox);
            // Инициализация контролов уникального атрибута.
            mkbCodeLinkBox.SetDataPath(CDA_CONSULTATION_LINKDOCS_DGN.siaMkbCode);
            // Besides its binding, this link box raises OnEdited, which drives the description
            // update in MkbLinkBox_OnEdited.
            this.Connect(mkbCodeLinkBox);
            // Инициализация контролов уникального атрибута.
            MkbDescDbcTextBox.SetDataPath(CDA_CONSULTATION_LINKDOCS_DGN.siaMkbDesc);
            this.Connect(MkbDescDbcTextBox);
        }

        private void MkbLinkBox_OnEdited(object sender, EventArgs e)
        {
            // as gives null both when the link box holds no object and when it holds an object
            // other than EHR_RUS_MKB308.
            EHR.Entities.EHR_RUS_MKB308 mkb308 = mkbCodeLinkBox.DataObject as EHR.Entities.EHR_RUS_MKB308;
            if (mkb308 != null)
            {
                // Writes straight to the data object, overwriting whatever was in the description;
                // for example, choosing a new code replaces text typed earlier with that entry's
                // NameEHR.
                CdaConsultationLinkdocsDgn.MkbDesc.Value = mkb308.NameEHR.Value;
            }
            else
            {
                // A cleared or unrecognised code leaves the description null rather than an empty
                // string.
                CdaConsultationLinkdocsDgn.MkbDesc.IsNull = true;
            }
            // The value was changed on the data object, not through the control, so this box must
            // be refreshed to show it; the other boxes are left as they are.
            MkbDescDbcTextBox.RefreshData();
        }

        /// <summary>
        /// Освобождение памяти, используемой формой.
        /// </summary>
        /// <param name="disposing">Истина, если машинно-управляемые объекты удалены,
        /// в противном случае ложь.</param>
        protected override void Dispose(bool disposing)
        {

            // InitializeComponent never creates components, so it may be null here.
            if (disposing && (components != null))
            {

                components.Dispose();

            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Tab indexes 0 to 7 follow the fields from top to bottom, each caption before its
        /// control; the form is fixed at 449 by 296.
        /// </summary>
        private void InitializeComponent()
        {
            this.ClinikalDiagnosisDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.AnamnezLabel = new System.Windows.Forms.Label();
            this.EhrRusMk291qg5lnVcLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.label3 = new System.Windows.Forms.Label();
            this.DiagnosisDescriptionLabel = new System.Windows.Forms.Label();
            this.MkbDescDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.mkbCodeLinkBox = new EHR.Client.MKBCodeLinkBox();
            this.MkbLabel = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // ClinikalDiagnosisDbcTextBox
            // 
            this.ClinikalDiagnosisDbcTextBox.Location = new System.Drawing.Point(3, 64);
            this.ClinikalDiagnosisDbcTextBox.Multiline = true;
            this.ClinikalDiagnosisDbcTextBox.Name = "ClinikalDiagnosisDbcTextBox";
            this.ClinikalDiagnosisDbcTextBox.Size = new System.Drawing.Size(443, 103);
            this.ClinikalDiagnosisDbcTextBox.TabIndex = 3;
            // 
            // AnamnezLabel
            // 
            this.AnamnezLabel.AutoSize = true;
            this.AnamnezLabel.BackColor = System.Drawing.Color.Transparent;
            this.AnamnezLabel.Location = new System.Drawing.Point(0, 45);
            this.AnamnezLabel.Name = "AnamnezLabel";
            this.AnamnezLabel.Size = new System.Drawing.Size(120, 13);
            this.AnamnezLabel.TabIndex = 2;
            this.AnamnezLabel.Text = "Клинический диагноз:";
            // 
            // EhrRusMk291qg5lnVcLibLinkBox
            // 
            this.EhrRusMk291qg5lnVcLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.EhrRusMk291qg5lnVcLibLinkBox.EnteredText = "";
            this.EhrRusMk291qg5lnVcLibLinkBox.Location = new System.Drawing.Point(3, 22);
            this.EhrRusMk291qg5lnVcLibLinkBox.Name = "EhrRusMk291qg5lnVcLibLinkBox";
            this.EhrRusMk291qg5lnVcLibLinkBox.Size = new System.Drawing.Size(443, 20);
            this.EhrRusMk291qg5lnVcLibLinkBox.TabIndex = 1;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Location = new System.Drawing.Point(0, 3);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(211, 13);
            this.label3.TabIndex = 0;
            this.label3.Text = "Вид нозологической единицы диагноза:";
            // 
            // DiagnosisDescriptionLabel
            // 
            this.DiagnosisDescriptionLabel.AutoSize = true;
            this.DiagnosisDescriptionLabel.BackColor = System.Drawing.Color.Transparent;
            this.DiagnosisDescriptionLabel.Location = new System.Drawing.Point(0, 212);
            this.DiagnosisDescriptionLabel.Name = "DiagnosisDescriptionLabel";
            this.DiagnosisDescriptionLabel.Size = new System.Drawing.Size(60, 13);
            this.DiagnosisDescriptionLabel.TabIndex = 6;
            this.DiagnosisDescriptionLabel.Text = "Описание:";
            // 
            // MkbDescDbcTextBox
            // 
            this.MkbDescDbcTextBox.Location = new System.Drawing.Point(3, 231);
            this.MkbDescDbcTextBox.Multiline = true;
            this.MkbDescDbcTextBox.Name = "MkbDescDbcTextBox";
            this.MkbDescDbcTextBox.Size = new System.Drawing.Size(443, 58);
            this.MkbDescDbcTextBox.TabIndex = 7;
            // 
            // mkbCodeLinkBox
            // 
            this.mkbCodeLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.mkbCodeLinkBox.EnteredText = "";
            this.mkbCodeLinkBox.Location = new System.Drawing.Point(3, 189);
            this.mkbCodeLinkBox.Name = "mkbCodeLinkBox";
            this.mkbCodeLinkBox.Size = new System.Drawing.Size(443, 20);
            this.mkbCodeLinkBox.TabIndex = 5;
            this.mkbCodeLinkBox.OnEdited += new System.EventHandler(this.MkbLinkBox_OnEdited);
            // 
            // MkbLabel
            // 
            this.MkbLabel.AutoSize = true;
            this.MkbLabel.BackColor = System.Drawing.Color.Transparent;
            this.MkbLabel.Location = new System.Drawing.Point(0, 170);
            this.MkbLabel.Name = "MkbLabel";
            this.MkbLabel.Size = new System.Drawing.Size(80, 13);
            this.MkbLabel.TabIndex = 4;
            this.MkbLabel.Text = "Шифр МКБ-10:";
            // 
            // CdaConsultationLinkdocsDgnForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
            this.Controls.Add(this.DiagnosisDescriptionLabel);
            this.Controls.Add(this.MkbDescDbcTextBox);
            this.Controls.Add(this.mkbCodeLinkBox);
            this.Controls.Add(this.MkbLabel);
            this.Controls.Add(this.EhrRusMk291qg5lnVcLibLinkBox);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.AnamnezLabel);
            this.Controls.Add(this.ClinikalDiagnosisDbcTextBox);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.MaximumSize = new System.Drawing.Size(449, 296);
            this.MinimumSize = new System.Drawing.Size(449, 296);
            this.Name = "CdaConsultationLinkdocsDgnForm";
            this.Size = new System.Drawing.Size(449, 296);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
