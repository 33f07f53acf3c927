/*
 * Edits one other-disease entry of an oncology document. In CustomInitControls, each of five
 * controls is bound to an attribute path and connected to the form. The MKB code box keeps the
 * read-only description in step with the chosen code. When the code is edited, the handler writes
 * the name of the chosen MKB entry into the description, or clears it when the code is empty or no
 * entry object is selected. It then refreshes the description box so the new value shows.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using PriteTra.Common;
using PriteTra.Expression;
using PriteTra.DataAccess;
using PriteTra.UI;
using PriteTra.UI.Common;
using PriteTra.Processes.UI;

using EHR.Client;
using EHR.Entities;

using AKUZ.Entities;
using AKUZ.Client.CustomControls;
using VCLib.Entities;

namespace AKUZ.Client
{
    public class CdaOtherDiseaseOnkoForm : AKUZDataForm
    {
        #region Членская-секция
        System.ComponentModel.IContainer components;
        VCLibDateBox DiagnosisDateTimeVCLibDateBox;
        System.Windows.Forms.Label label2;
        System.Windows.Forms.Label label3;
        DbcTextBox ClinicalDiagnosisDbcTextBox;
        VCLibLinkBox EhrRusMk291qg5lnvcLibLinkBox;
        System.Windows.Forms.Label label7;
        EHR.Client.MKBCodeLinkBox mkbCodeLinkBox;
        System.Windows.Forms.Label MKBCodeLabel;
        System.Windows.Forms.Label MKBDescLabel;
        DbcTextBox MkbDescriptionDbcTextBox;
        #endregion Членская-секция

        #region Свойства
        /// <summary>
        /// Свойство типа CDA_OTHER_DISEASE_ONKO
        /// </summary>
        private CDA_OTHER_DISEASE_ONKO CdaOtherDiseaseOnko
        {
            // Null when the bound object is not CDA_OTHER_DISEASE_ONKO; the handler below
            // dereferences it without a check.
            get { return DataObjectAtPath as CDA_OTHER_DISEASE_ONKO; }
        }

        #endregion Свойства

        #region Конструкторы+Инициализаторы
        /// <summary>
        /// конструктор
        /// </summary>
        public CdaOtherDiseaseOnkoForm()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Привязка контролов форме
        /// </summary>
        protected override void CustomInitControls()
        {
            // Each control gets its path before Connect, using path constants declared on
            // CDA_ALL_DISEASE_ONKO, while the form's object is read as CDA_OTHER_DISEASE_ONKO.
            EhrRusMk291qg5lnvcLibLinkBox.SetDataPath(CDA_ALL_DISEASE_ONKO.sipEhrRusMk291qg5ln);
            this.Connect(EhrRusMk291qg5lnvcLibLinkBox);

            ClinicalDiagnosisDbcTextBox.SetDataPath(CDA_ALL_DISEASE_ONKO.siaClinicalDiagnosis);
            this.Connect(ClinicalDiagnosisDbcTextBox);

            DiagnosisDateTimeVCLibDateBox.SetDataPath(CDA_ALL_DISEASE_ONKO.siaDiagnosisDate);
            this.Connect(DiagnosisDateTimeVCLibDateBox);

            mkbCodeLinkBox.SetDataPath(CDA_ALL_DISEASE_ONKO.siaMkbCode);
            this.Connect(mkbCodeLinkBox);

            MkbDescriptionDbcTextBox.SetDataPath(CDA_ALL_DISEASE_ONKO.siaMkbDescription);
            this.Connect(MkbDescriptionDbcTextBox);
        }
        #endregion Конструкторы+Инициализаторы

        #region Методы
      
        /// <summary>
        /// Runs on the code box's OnEdited, which is subscribed in InitializeComponent; the
        /// description box is force read-only, so the description is filled here from the code.
        /// </summary>
        private void mkbCodeLinkBox_OnEdited(object sender, EventArgs e)
        {
            if(CdaOtherDiseaseOnko.MkbCode.IsEmpty)
            {
                CdaOtherDiseaseOnko.MkbDescription.IsNull = true;
            }
            else
            {
                // A code with no chosen EHR_RUS_MKB308 entry clears the description.
                EHR_RUS_MKB308 mkb = mkbCodeLinkBox.DataObject as EHR_RUS_MKB308;
                if (mkb != null)
                    CdaOtherDiseaseOnko.MkbDescription.Value = mkb.NameEHR.Value;
                else
                    CdaOtherDiseaseOnko.MkbDescription.IsNull = true;
            }
            // The value was set on the object and not through the box, so the box has to be
            // refreshed to display it.
            MkbDescriptionDbcTextBox.RefreshData();
        }

        #endregion Методы

        #region Dispose
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
        #endregion Dispose

        /// <summary>
        /// Инициализирует компоненты формы
        /// </summary>
        private void InitializeComponent()
        {
            this.DiagnosisDateTimeVCLibDateBox = new VCLibDateBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.ClinicalDiagnosisDbcTextBox = new DbcTextBox();
            this.EhrRusMk291qg5lnvcLibLinkBox = new VCLibLinkBox();
            this.label7 = new System.Windows.Forms.Label();
            this.mkbCodeLinkBox = new EHR.Client.MKBCodeLinkBox();
            this.MKBCodeLabel = new System.Windows.Forms.Label();
            this.MKBDescLabel = new System.Windows.Forms.Label();
            this.MkbDescriptionDbcTextBox = new DbcTextBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // DiagnosisDateTimeVCLibDateBox
            // 
            this.DiagnosisDateTimeVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.DiagnosisDateTimeVCLibDateBox.EditTextInShortDateFromat = true;
            this.DiagnosisDateTimeVCLibDateBox.Location = new System.Drawing.Point(13, 130);
            this.DiagnosisDateTimeVCLibDateBox.Name = "DiagnosisDateTimeVCLibDateBox";
            this.DiagnosisDateTimeVCLibDateBox.Size = new System.Drawing.Size(453, 20);
            this.DiagnosisDateTimeVCLibDateBox.TabIndex = 5;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Location = new System.Drawing.Point(11, 113);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(159, 13);
            this.label2.TabIndex = 4;
            this.label2.Text = "Дата установления диагноза:";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Location = new System.Drawing.Point(11, 48);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(120, 13);
            this.label3.TabIndex = 2;
            this.label3.Text = "Клинический диагноз:";
            // 
            // ClinicalDiagnosisDbcTextBox
            // 
            this.ClinicalDiagnosisDbcTextBox.Location = new System.Drawing.Point(13, 65);
            this.ClinicalDiagnosisDbcTextBox.Multiline = true;
            this.ClinicalDiagnosisDbcTextBox.Name = "ClinicalDiagnosisDbcTextBox";
            this.ClinicalDiagnosisDbcTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.ClinicalDiagnosisDbcTextBox.Size = new System.Drawing.Size(453, 44);
            this.ClinicalDiagnosisDbcTextBox.TabIndex = 3;
            // 
            // EhrRusMk291qg5lnvcLibLinkBox
            // 
            this.EhrRusMk291qg5lnvcLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.EhrRusMk291qg5lnvcLibLinkBox.EnteredText = "";
            this.EhrRusMk291qg5lnvcLibLinkBox.Location = new System.Drawing.Point(13, 24);
            this.EhrRusMk291qg5lnvcLibLinkBox.Name = "EhrRusMk291qg5lnvcLibLinkBox";
            this.EhrRusMk291qg5lnvcLibLinkBox.Size = new System.Drawing.Size(453, 20);
            this.EhrRusMk291qg5lnvcLibLinkBox.TabIndex = 1;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.BackColor = System.Drawing.Color.Transparent;
            this.label7.Location = new System.Drawing.Point(11, 7);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(211, 13);
            this.label7.TabIndex = 0;
            this.label7.Text = "Вид нозологической единицы диагноза:";
            // 
            // mkbCodeLinkBox
            // 
            this.mkbCodeLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.mkbCodeLinkBox.EnteredText = "";
            this.mkbCodeLinkBox.Location = new System.Drawing.Point(13, 172);
            this.mkbCodeLinkBox.Name = "mkbCodeLinkBox";
            this.mkbCodeLinkBox.Size = new System.Drawing.Size(453, 20);
            this.mkbCodeLinkBox.TabIndex = 7;
            this.mkbCodeLinkBox.OnEdited += new System.EventHandler(this.mkbCodeLinkBox_OnEdited);
            // 
            // MKBCodeLabel
            // 
            this.MKBCodeLabel.AutoSize = true;
            this.MKBCodeLabel.BackColor = System.Drawing.Color.Transparent;
            this.MKBCodeLabel.Location = new System.Drawing.Point(11, 155);
            this.MKBCodeLabel.Name = "MKBCodeLabel";
            this.MKBCodeLabel.Size = new System.Drawing.Size(55, 13);
            this.MKBCodeLabel.TabIndex = 6;
            this.MKBCodeLabel.Text = "Код МКБ:";
            // 
            // MKBDescLabel
            // 
            this.MKBDescLabel.AutoSize = true;
            this.MKBDescLabel.BackColor = System.Drawing.Color.Transparent;
            this.MKBDescLabel.Location = new System.Drawing.Point(11, 195);
            this.MKBDescLabel.Name = "MKBDescLabel";
            this.MKBDescLabel.Size = new System.Drawing.Size(86, 13);
            this.MKBDescLabel.TabIndex = 8;
            this.MKBDescLabel.Text = "Описание МКБ:";
            // 
            // MkbDescriptionDbcTextBox
            // 
            this.MkbDescriptionDbcTextBox.ForceReadOnly = true;
            this.MkbDescriptionDbcTextBox.Location = new System.Drawing.Point(13, 212);
            this.MkbDescriptionDbcTextBox.Multiline = true;
            this.MkbDescriptionDbcTextBox.Name = "MkbDescriptionDbcTextBox";
            this.MkbDescriptionDbcTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.MkbDescriptionDbcTextBox.Size = new System.Drawing.Size(453, 71);
            this.MkbDescriptionDbcTextBox.TabIndex = 9;
            // 
            // CdaOtherDiseaseOnkoForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
            this.Controls.Add(this.mkbCodeLinkBox);
            this.Controls.Add(this.MKBCodeLabel);
            this.Controls.Add(this.MKBDescLabel);
            this.Controls.Add(this.MkbDescriptionDbcTextBox);
            this.Controls.Add(this.ClinicalDiagnosisDbcTextBox);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.DiagnosisDateTimeVCLibDateBox);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.EhrRusMk291qg5lnvcLibLinkBox);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.MaximumSize = new System.Drawing.Size(485, 297);
            this.MinimumSize = new System.Drawing.Size(485, 297);
            this.Name = "CdaOtherDiseaseOnkoForm";
            this.Size = new System.Drawing.Size(485, 297);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
