/*
 * Edits one CDA_ONKO_AMBSV_VISIT_DIAGNOSIS record taken from DataObjectAtPath on a form whose
 * minimum and maximum size are both 441 by 352, so it cannot be resized. The constructor runs
 * InitializeComponent, which creates eight labels and ten editors in one column, with tab indexes
 * rising from top to bottom. CustomInitControls then binds each editor to one property of the
 * record with SetDataPath and registers it through Connect. The main diagnosis and the external
 * cause each pair an MKBCodeLinkBox for the code with a multi-line DbcTextBox for free text,
 * stored under separate properties.
 */
using System.Windows.Forms;
using PropertyGridEx;
using EHR.Client;
using PriteTra.Expression;
using PriteTra.UI;
using AKUZ.Client.Properties;
using AKUZ.Entities;

namespace AKUZ.Client
{
    public class CdaOnkoAmbsvVisitDiagnosisForm : AKUZDataForm
    {
        #region Components

        private System.ComponentModel.IContainer components;
        private PriteTra.UI.VCLibLinkBox EhrRusMk291qg5lnVCLibLinkBox;
        private PriteTra.UI.DbcTextBox NosologicalDescriptionDbcTextBox;
        private PriteTra.UI.DbcTextBox DiagnosisDbcTextBox;
        private PriteTra.UI.DbcTextBox ExternalDiagnosisDbcTextBox;
        private PriteTra.UI.VCLibLinkBox EhrRusSseh4ajhjnVCLibLinkBox;
        private PriteTra.UI.VCLibLinkBox EhrRusPrk237VCLibLinkBox;
        private PriteTra.UI.VCLibLinkBox EhrRusPrk368VCLibLinkBox;
        private PriteTra.UI.VCLibLinkBox EhrRusC43004VCLibLinkBox;
        private System.Windows.Forms.Label EhrRusMk291qg5lnLabel;
        private System.Windows.Forms.Label NosologicalDescriptionLabel;
        private System.Windows.Forms.Label MkbCodeLabel;
        private System.Windows.Forms.Label ExternalMkbCodeLabel;
        private System.Windows.Forms.Label EhrRusSseh4ajhjnLabel;
        private System.Windows.Forms.Label EhrRusPrk237Label;
        private System.Windows.Forms.Label EhrRusPrk368Label;
        private System.Windows.Forms.Label EhrRusC43004Label;
        /// <summary>
        /// This field and the next are MKBCodeLinkBox controls despite the DbcTextBox suffix, and
        /// they are bound to siaExternalMkbCode and siaMkbCode.
        /// </summary>
        private EHR.Client.MKBCodeLinkBox ExternalMkbCodeDbcTextBox;
        private EHR.Client.MKBCodeLinkBox MkbCodeDbcTextBox;


        #endregion

        #region Properties

        /// <summary>
        /// Casts the object at the form's data path. A null object comes back as null, and an
        /// object of another type makes the cast throw InvalidCastException.
        /// </summary>
        private AKUZ.Entities.CDA_ONKO_AMBSV_VISIT_DIAGNOSIS CdaOnkoAmbsvVisitDiagnosis
        {
            get { return (AKUZ.Entities.CDA_ONKO_AMBSV_VISIT_DIAGNOSIS)DataObjectAtPath; }
        }

        #endregion

        #region Constructor

        /// <summary>
        /// Only creates and places the controls, and no data path is set here; binding happens in
        /// CustomInitControls.
        /// </summary>
        public CdaOnkoAmbsvVisitDiagnosisForm()
        {
            InitializeComponent();
        }

        #endregion

        #region Control events handlers

        #endregion

        #region Override methods

        /// <summary>
        /// Идентифицирует привязки свойств элементов управления и настраивает
        /// обработчики событий для объекта формы.
        /// </summary>
        protected override void CustomInitControls()
        {
            // Each of the ten editors gets its data path before it is passed to Connect, in the
            // same order for every binding below.
            EhrRusMk291qg5lnVCLibLinkBox.SetDataPath(CDA_ONKO_AMBSV_VISIT_DIAGNOSIS.sipEhrRusMk291qg5ln);
            Connect(EhrRusMk291qg5lnVCLibLinkBox);

            NosologicalDescriptionDbcTextBox.SetDataPath(CDA_ONKO_AMBSV_VISIT_DIAGNOSIS.siaNosologicalDescription);
            Connect(NosologicalDescriptionDbcTextBox);

            // Each code box and the text box under it are bound to different properties:
            // siaMkbCode with siaDiagnosis here, and siaExternalMkbCode with siaExternalDiagnosis
            // below.
            MkbCodeDbcTextBox.SetDataPath(CDA_ONKO_AMBSV_VISIT_DIAGNOSIS.siaMkbCode);
            Connect(MkbCodeDbcTextBox);

            DiagnosisDbcTextBox.SetDataPath(CDA_ONKO_AMBSV_VISIT_DIAGNOSIS.siaDiagnosis);
            Connect(DiagnosisDbcTextBox);

            ExternalMkbCodeDbcTextBox.SetDataPath(CDA_ONKO_AMBSV_VISIT_DIAGNOSIS.siaExternalMkbCode);
            Connect(ExternalMkbCodeDbcTextBox);

            ExternalDiagnosisDbcTextBox.SetDataPath(CDA_ONKO_AMBSV_VISIT_DIAGNOSIS.siaExternalDiagnosis);
            Connect(ExternalDiagnosisDbcTextBox);

            // The four link boxes from here on sit in the lower block, at x 214 to the right of
            // their labels, one every 25 pixels down from y 255.
            EhrRusSseh4ajhjnVCLibLinkBox.SetDataPath(CDA_ONKO_AMBSV_VISIT_DIAGNOSIS.sipEhrRusSseh4ajhjn);
            Connect(EhrRusSseh4ajhjnVCLibLinkBox);

            EhrRusPrk237VCLibLinkBox.SetDataPath(CDA_ONKO_AMBSV_VISIT_DIAGNOSIS.sipEhrRusPrk237);
            Connect(EhrRusPrk237VCLibLinkBox);

            EhrRusPrk368VCLibLinkBox.SetDataPath(CDA_ONKO_AMBSV_VISIT_DIAGNOSIS.sipEhrRusPrk368);
            Connect(EhrRusPrk368VCLibLinkBox);

            EhrRusC43004VCLibLinkBox.SetDataPath(CDA_ONKO_AMBSV_VISIT_DIAGNOSIS.sipEhrRusC43004);
            Connect(EhrRusC43004VCLibLinkBox);

        }

        #endregion

        #region Focus

        #endregion

        #region Component Designer generated code

        /// <summary>
        /// Освобождает все используемые ресурсы.
        /// </summary>
        /// <param name="disposing">Истинно, если управляемый ресурс должен быть удален; иначе ложно.</param>
        protected override void Dispose(bool disposing)
        {
            // components is disposed only when disposing is true and it is not null, and the base
            // form then releases its own resources.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Обязательный метод для поддержки конструктора - не изменяйте
        /// содержимое данного метода при помощи редактора кода.
        /// </summary>
        private void InitializeComponent()
        {
            this.EhrRusMk291qg5lnLabel = new System.Windows.Forms.Label();
            this.NosologicalDescriptionLabel = new System.Windows.Forms.Label();
            this.MkbCodeLabel = new System.Windows.Forms.Label();
            this.ExternalMkbCodeLabel = new System.Windows.Forms.Label();
            this.EhrRusSseh4ajhjnLabel = new System.Windows.Forms.Label();
            this.EhrRusPrk237Label = new System.Windows.Forms.Label();
            this.EhrRusPrk368Label = new System.Windows.Forms.Label();
            this.EhrRusC43004Label = new System.Windows.Forms.Label();
            this.EhrRusMk291qg5lnVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.NosologicalDescriptionDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.DiagnosisDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.ExternalDiagnosisDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.EhrRusSseh4ajhjnVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.EhrRusPrk237VCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.EhrRusPrk368VCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.EhrRusC43004VCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.ExternalMkbCodeDbcTextBox = new EHR.Client.MKBCodeLinkBox();
            this.MkbCodeDbcTextBox = new EHR.Client.MKBCodeLinkBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // EhrRusMk291qg5lnLabel
            // 
            this.EhrRusMk291qg5lnLabel.AutoSize = true;
            this.EhrRusMk291qg5lnLabel.Location = new System.Drawing.Point(3, 6);
            this.EhrRusMk291qg5lnLabel.Name = "EhrRusMk291qg5lnLabel";
            this.EhrRusMk291qg5lnLabel.Size = new System.Drawing.Size(207, 13);
            this.EhrRusMk291qg5lnLabel.TabIndex = 0;
            this.EhrRusMk291qg5lnLabel.Text = "Виды нозологических единиц диагноза";
            // 
            // NosologicalDescriptionLabel
            // 
            this.NosologicalDescriptionLabel.AutoSize = true;
            this.NosologicalDescriptionLabel.Location = new System.Drawing.Point(3, 32);
            this.NosologicalDescriptionLabel.Name = "NosologicalDescriptionLabel";
            this.NosologicalDescriptionLabel.Size = new System.Drawing.Size(247, 13);
            this.NosologicalDescriptionLabel.TabIndex = 2;
            this.NosologicalDescriptionLabel.Text = "Врачебное описание нозологической единицы:";
            // 
            // MkbCodeLabel
            // 
            this.MkbCodeLabel.AutoSize = true;
            this.MkbCodeLabel.Location = new System.Drawing.Point(3, 108);
            this.MkbCodeLabel.Name = "MkbCodeLabel";
            this.MkbCodeLabel.Size = new System.Drawing.Size(129, 13);
            this.MkbCodeLabel.TabIndex = 4;
            this.MkbCodeLabel.Text = "Основное заболевание:";
            // 
            // ExternalMkbCodeLabel
            // 
            this.ExternalMkbCodeLabel.AutoSize = true;
            this.ExternalMkbCodeLabel.Location = new System.Drawing.Point(3, 183);
            this.ExternalMkbCodeLabel.Name = "ExternalMkbCodeLabel";
            this.ExternalMkbCodeLabel.Size = new System.Drawing.Size(168, 13);
            this.ExternalMkbCodeLabel.TabIndex = 7;
            this.ExternalMkbCodeLabel.Text = "Внешняя причина заболевания:";
            // 
            // EhrRusSseh4ajhjnLabel
            // 
            this.EhrRusSseh4ajhjnLabel.AutoSize = true;
            this.EhrRusSseh4ajhjnLabel.Location = new System.Drawing.Point(3, 258);
            this.EhrRusSseh4ajhjnLabel.Name = "EhrRusSseh4ajhjnLabel";
            this.EhrRusSseh4ajhjnLabel.Size = new System.Drawing.Size(182, 13);
            this.EhrRusSseh4ajhjnLabel.TabIndex = 10;
            this.EhrRusSseh4ajhjnLabel.Text = "Виды травм по способу получения";
            // 
            // EhrRusPrk237Label
            // 
            this.EhrRusPrk237Label.AutoSize = true;
            this.EhrRusPrk237Label.Location = new System.Drawing.Point(3, 283);
            this.EhrRusPrk237Label.Name = "EhrRusPrk237Label";
            this.EhrRusPrk237Label.Size = new System.Drawing.Size(124, 13);
            this.EhrRusPrk237Label.TabIndex = 12;
            this.EhrRusPrk237Label.Text = "Характер заболевания";
            // 
            // EhrRusPrk368Label
            // 
            this.EhrRusPrk368Label.AutoSize = true;
            this.EhrRusPrk368Label.Location = new System.Drawing.Point(3, 308);
            this.EhrRusPrk368Label.Name = "EhrRusPrk368Label";
            this.EhrRusPrk368Label.Size = new System.Drawing.Size(194, 13);
            this.EhrRusPrk368Label.TabIndex = 14;
            this.EhrRusPrk368Label.Text = "Статусы диспансерного наблюдения";
            // 
            // EhrRusC43004Label
            // 
            this.EhrRusC43004Label.AutoSize = true;
            this.EhrRusC43004Label.Location = new System.Drawing.Point(3, 333);
            this.EhrRusC43004Label.Name = "EhrRusC43004Label";
            this.EhrRusC43004Label.Size = new System.Drawing.Size(202, 13);
            this.EhrRusC43004Label.TabIndex = 16;
            this.EhrRusC43004Label.Text = "Причина прекращения Д. наблюдения";
            // 
            // EhrRusMk291qg5lnVCLibLinkBox
            // 
            this.EhrRusMk291qg5lnVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.EhrRusMk291qg5lnVCLibLinkBox.EnteredText = "";
            this.EhrRusMk291qg5lnVCLibLinkBox.Location = new System.Drawing.Point(219, 3);
            this.EhrRusMk291qg5lnVCLibLinkBox.Name = "EhrRusMk291qg5lnVCLibLinkBox";
            this.EhrRusMk291qg5lnVCLibLinkBox.Size = new System.Drawing.Size(219, 20);
            this.EhrRusMk291qg5lnVCLibLinkBox.TabIndex = 1;
            // 
            // NosologicalDescriptionDbcTextBox
            // 
            this.NosologicalDescriptionDbcTextBox.Location = new System.Drawing.Point(3, 54);
            this.NosologicalDescriptionDbcTextBox.Multiline = true;
            this.NosologicalDescriptionDbcTextBox.Name = "NosologicalDescriptionDbcTextBox";
            this.NosologicalDescriptionDbcTextBox.Size = new System.Drawing.Size(435, 45);
            this.NosologicalDescriptionDbcTextBox.TabIndex = 3;
            // 
            // DiagnosisDbcTextBox
            // 
            this.DiagnosisDbcTextBox.Location = new System.Drawing.Point(3, 130);
            this.DiagnosisDbcTextBox.Multiline = true;
            this.DiagnosisDbcTextBox.Name = "DiagnosisDbcTextBox";
            this.DiagnosisDbcTextBox.Size = new System.Drawing.Size(435, 45);
            this.DiagnosisDbcTextBox.TabIndex = 6;
            // 
            // ExternalDiagnosisDbcTextBox
            // 
            this.ExternalDiagnosisDbcTextBox.Location = new System.Drawing.Point(3, 205);
            this.ExternalDiagnosisDbcTextBox.Multiline = true;
            this.ExternalDiagnosisDbcTextBox.Name = "ExternalDiagnosisDbcTextBox";
            this.ExternalDiagnosisDbcTextBox.Size = new System.Drawing.Size(435, 45);
            this.ExternalDiagnosisDbcTextBox.TabIndex = 9;
            // 
            // EhrRusSseh4ajhjnVCLibLinkBox
            // 
            this.EhrRusSseh4ajhjnVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.EhrRusSseh4ajhjnVCLibLinkBox.EnteredText = "";
            this.EhrRusSseh4ajhjnVCLibLinkBox.Location = new System.Drawing.Point(214, 255);
            this.EhrRusSseh4ajhjnVCLibLinkBox.Name = "EhrRusSseh4ajhjnVCLibLinkBox";
            this.EhrRusSseh4ajhjnVCLibLinkBox.Size = new System.Drawing.Size(224, 20);
            this.EhrRusSseh4ajhjnVCLibLinkBox.TabIndex = 11;
            // 
            // EhrRusPrk237VCLibLinkBox
            // 
            this.EhrRusPrk237VCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.EhrRusPrk237VCLibLinkBox.EnteredText = "";
            this.EhrRusPrk237VCLibLinkBox.Location = new System.Drawing.Point(214, 280);
            this.EhrRusPrk237VCLibLinkBox.Name = "EhrRusPrk237VCLibLinkBox";
            this.EhrRusPrk237VCLibLinkBox.Size = new System.Drawing.Size(224, 20);
            this.EhrRusPrk237VCLibLinkBox.TabIndex = 13;
            // 
            // EhrRusPrk368VCLibLinkBox
            // 
            this.EhrRusPrk368VCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.EhrRusPrk368VCLibLinkBox.EnteredText = "";
            this.EhrRusPrk368VCLibLinkBox.Location = new System.Drawing.Point(214, 305);
            this.EhrRusPrk368VCLibLinkBox.Name = "EhrRusPrk368VCLibLinkBox";
            this.EhrRusPrk368VCLibLinkBox.Size = new System.Drawing.Size(224, 20);
            this.EhrRusPrk368VCLibLinkBox.TabIndex = 15;
            // 
            // EhrRusC43004VCLibLinkBox
            // 
            this.EhrRusC43004VCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.EhrRusC43004VCLibLinkBox.EnteredText = "";
            this.EhrRusC43004VCLibLinkBox.Location = new System.Drawing.Point(214, 330);
            this.EhrRusC43004VCLibLinkBox.Name = "EhrRusC43004VCLibLinkBox";
            this.EhrRusC43004VCLibLinkBox.Size = new System.Drawing.Size(224, 20);
            this.EhrRusC43004VCLibLinkBox.TabIndex = 17;
            // 
            // ExternalMkbCodeDbcTextBox
            // 
            this.ExternalMkbCodeDbcTextBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.ExternalMkbCodeDbcTextBox.EnteredText = "";
            this.ExternalMkbCodeDbcTextBox.Location = new System.Drawing.Point(311, 180);
            this.ExternalMkbCodeDbcTextBox.Name = "ExternalMkbCodeDbcTextBox";
            this.ExternalMkbCodeDbcTextBox.Size = new System.Drawing.Size(127, 20);
            this.ExternalMkbCodeDbcTextBox.TabIndex = 8;
            // 
            // MkbCodeDbcTextBox
            // 
            this.MkbCodeDbcTextBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.MkbCodeDbcTextBox.EnteredText = "";
            this.MkbCodeDbcTextBox.Location = new System.Drawing.Point(311, 105);
            this.MkbCodeDbcTextBox.Name = "MkbCodeDbcTextBox";
            this.MkbCodeDbcTextBox.Size = new System.Drawing.Size(127, 20);
            this.MkbCodeDbcTextBox.TabIndex = 5;
            // 
            // CdaOnkoAmbsvVisitDiagnosisForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
            this.Controls.Add(this.EhrRusC43004VCLibLinkBox);
            this.Controls.Add(this.EhrRusPrk368VCLibLinkBox);
            this.Controls.Add(this.EhrRusPrk237VCLibLinkBox);
            this.Controls.Add(this.EhrRusSseh4ajhjnVCLibLinkBox);
            this.Controls.Add(this.ExternalDiagnosisDbcTextBox);
            this.Controls.Add(this.ExternalMkbCodeDbcTextBox);
            this.Controls.Add(this.DiagnosisDbcTextBox);
            this.Controls.Add(this.MkbCodeDbcTextBox);
            this.Controls.Add(this.NosologicalDescriptionDbcTextBox);
            this.Controls.Add(this.EhrRusMk291qg5lnVCLibLinkBox);
            this.Controls.Add(this.EhrRusMk291qg5lnLabel);
            this.Controls.Add(this.NosologicalDescriptionLabel);
            this.Controls.Add(this.MkbCodeLabel);
            this.Controls.Add(this.ExternalMkbCodeLabel);
            this.Controls.Add(this.EhrRusSseh4ajhjnLabel);
            this.Controls.Add(this.EhrRusPrk237Label);
            this.Controls.Add(this.EhrRusPrk368Label);
            this.Controls.Add(this.EhrRusC43004Label);
            this.FetchMode = PriteTra.UI.FetchMode.None;
            this.MaximumSize = new System.Drawing.Size(441, 352);
            this.MinimumSize = new System.Drawing.Size(441, 352);
            this.Name = "CdaOnkoAmbsvVisitDiagnosisForm";
            this.Size = new System.Drawing.Size(441, 352);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
