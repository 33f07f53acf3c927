/*
 * Edits one diagnosis entry of a treatment template: two MKB code boxes (start and end) and a
 * multi-line diagnosis text. CustomInitControls binds each control to its attribute and has both
 * code boxes fetch the MKB name. When the start code is edited, that name is copied into the
 * diagnosis text.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using PriteTra.UI;
using PriteTra.UI.Common;
using PriteTra.Common;
using PriteTra.Common.Lang;
using PriteTra.Controls;
using PriteTra.Controls.ObjectList;
using PriteTra.Reporting;
using PriteTra.Security;
using PriteTra.Expression;
using AKUZ.Entities;
#region Rights
using PriteTra.Rights.Common;
using PriteTra.Rights.Entities;
using PriteTra.Rights.Entities.Classes;
#endregion

namespace AKUZ.Client
{
    /// <summary>
    /// Форма "Объединение диагнозов в шаблоне" для работы с объектом типа TreatmentDiseaseTemplateLinkMkb
    /// </summary>
    public class TreatmentDiseaseTemplateLinkMkbForm : AKUZDataForm
    {
        #region Конструкторы
        /// <summary>
        /// Инициализация нового экземпляра класса
        /// </summary>
        public TreatmentDiseaseTemplateLinkMkbForm()
            : base()
        {
            InitializeComponent();
        }
        #endregion

        /// <summary>
        /// Инициализация связанных данных на форме
        /// </summary>
        protected override void CustomInitControls()
        {
            MkbEndLinkBox.SetDataPath(TREATMENT_DISEASE_TEMPLATE_LINK_MKB.siaMkbEnd);
            // Both code boxes fetch MKB.siaName along with the selected code, and the edit handler
            // reads mkb.Name.Value from the start box's selection.
            MkbEndLinkBox.FetchAttributes = new PathsCollection(MKB.siaName);
            Connect(MkbEndLinkBox);

            MkbStartLinkBox.SetDataPath(TREATMENT_DISEASE_TEMPLATE_LINK_MKB.siaMkbStart);
            MkbStartLinkBox.FetchAttributes = new PathsCollection(MKB.siaName);
            Connect(MkbStartLinkBox);

            DiagnosisDbcTextBox.SetDataPath(TREATMENT_DISEASE_TEMPLATE_LINK_MKB.siaDiagnosis);
            Connect(DiagnosisDbcTextBox);
        }

        /// <summary>
        /// Представление диагноза в шаблоне по расшифровке кода диагноза
        /// </summary>
        private TREATMENT_DISEASE_TEMPLATE_LINK_MKB TreatmentDiseaseTemplateLinkMkb { get { return (TREATMENT_DISEASE_TEMPLATE_LINK_MKB)DataObjectAtPath; } }

        /// <summary>
        /// Only MkbStartLinkBox raises this handler, so editing the end code leaves the diagnosis
        /// untouched. With no selected MKB the diagnosis keeps its current text. Otherwise it is
        /// overwritten with the MKB name, including any text typed by hand, and the text box is
        /// refreshed to show the new value.
        /// </summary>
        private void MkbLinkBox_OnEdited(object sender, EventArgs e)
        {
            MKB mkb = (MKB)MkbStartLinkBox.SelectedObject; 
            if (mkb != null)
            {
                TreatmentDiseaseTemplateLinkMkb.Diagnosis.Value = mkb.Name.Value;
                DiagnosisDbcTextBox.RefreshData();
            }
        }

        #region Код конструктора формы

        private System.ComponentModel.IContainer components = null;
        private MKBCodeLinkBox MkbEndLinkBox;
        private MKBCodeLinkBox MkbStartLinkBox;
        private System.Windows.Forms.Label MkbLabel;
        private System.Windows.Forms.Label DiagnosisLabel;
        private DbcTextBox DiagnosisDbcTextBox;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The form has a fixed size, since its minimum and maximum are both 486 by 110.
        /// </summary>
        private void InitializeComponent()
        {
            this.MkbEndLinkBox = new MKBCodeLinkBox();
            this.MkbStartLinkBox = new MKBCodeLinkBox();
            this.MkbLabel = new System.Windows.Forms.Label();
            this.DiagnosisLabel = new System.Windows.Forms.Label();
            this.DiagnosisDbcTextBox = new DbcTextBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // MkbEndLinkBox
            // 
            this.MkbEndLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.MkbEndLinkBox.EnteredText = "";
            this.MkbEndLinkBox.Location = new System.Drawing.Point(166, 14);
            this.MkbEndLinkBox.Name = "MkbEndLinkBox";
            this.MkbEndLinkBox.Size = new System.Drawing.Size(94, 20);
            this.MkbEndLinkBox.TabIndex = 1;
            // 
            // MkbStartLinkBox
            // 
            this.MkbStartLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.MkbStartLinkBox.EnteredText = "";
            this.MkbStartLinkBox.Location = new System.Drawing.Point(66, 14);
            this.MkbStartLinkBox.Name = "MkbStartLinkBox";
            this.MkbStartLinkBox.Size = new System.Drawing.Size(94, 20);
            this.MkbStartLinkBox.TabIndex = 0;
            this.MkbStartLinkBox.OnEdited += new System.EventHandler(this.MkbLinkBox_OnEdited);
            // 
            // MkbLabel
            // 
            this.MkbLabel.AutoSize = true;
            this.MkbLabel.Location = new System.Drawing.Point(5, 17);
            this.MkbLabel.Name = "MkbLabel";
            this.MkbLabel.Size = new System.Drawing.Size(33, 13);
            this.MkbLabel.TabIndex = 4;
            this.MkbLabel.Text = "МКБ:";
            // 
            // DiagnosisLabel
            // 
            this.DiagnosisLabel.AutoSize = true;
            this.DiagnosisLabel.Location = new System.Drawing.Point(5, 42);
            this.DiagnosisLabel.Name = "DiagnosisLabel";
            this.DiagnosisLabel.Size = new System.Drawing.Size(54, 13);
            this.DiagnosisLabel.TabIndex = 6;
            this.DiagnosisLabel.Text = "Диагноз:";
            // 
            // DiagnosisDbcTextBox
            // 
            this.DiagnosisDbcTextBox.Location = new System.Drawing.Point(66, 40);
            this.DiagnosisDbcTextBox.Multiline = true;
            this.DiagnosisDbcTextBox.Name = "DiagnosisDbcTextBox";
            this.DiagnosisDbcTextBox.Size = new System.Drawing.Size(414, 67);
            this.DiagnosisDbcTextBox.TabIndex = 2;
            // 
            // TreatmentDiseaseTemplateLinkMkbForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.MkbEndLinkBox);
            this.Controls.Add(this.MkbStartLinkBox);
            this.Controls.Add(this.MkbLabel);
            this.Controls.Add(this.DiagnosisLabel);
            this.Controls.Add(this.DiagnosisDbcTextBox);
            this.FetchMode = default(FetchMode);
            this.FormSaveBehaviour = default(SaveBehaviour);
            this.MaximumSize = new System.Drawing.Size(486, 110);
            this.MinimumSize = new System.Drawing.Size(486, 110);
            this.Name = "TreatmentDiseaseTemplateLinkMkbForm";
            this.Size = new System.Drawing.Size(486, 110);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
