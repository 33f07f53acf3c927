/*
 * Edits a CDA_VRT_DIAGNOSIS through three bound controls: a multiline free-text description, an
 * MKB code link box and a multiline MKB description. CustomInitControls ties each control to its
 * attribute and connects it to the form. When the code box reports an edit, the handler copies the
 * chosen code's NameEHR into MkbDesc, or clears it. It then refreshes the description box so the
 * new value appears.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using PriteTra.Common;
using PriteTra.Expression;
using PriteTra.UI;
using PriteTra.UI.Queries;
using PriteTra.UI.Common;
using EHR.Entities;
using EHR.Client;
using AKUZ.Entities;

namespace AKUZ.Client
{
    /// <summary>
    /// Содержит элементы управления, необходимые для работы с диагнозами пояснительной записки
    /// </summary>
    public class CdaVrtDiagnosisForm : AKUZDataForm
    {
        #region Атрибуты
        /// <summary>
        /// Direct cast of the bound object. The edit handler writes through it, so the object must
        /// be a CDA_VRT_DIAGNOSIS when the code box is edited, or the cast throws.
        /// </summary>
        private AKUZ.Entities.CDA_VRT_DIAGNOSIS CdaVrtDiagnosis
        {
            get
            {
                return (AKUZ.Entities.CDA_VRT_DIAGNOSIS)DataObjectAtPath;
            }
        }

        #endregion //Атрибуты

        #region Конструкторы
        /// <summary>
        /// Конструктор по умолчанию
        /// </summary>
        public CdaVrtDiagnosisForm()
            : base()
        {
            InitializeComponent();
        }

        #endregion //Конструкторы

        #region Вызов операции
        /// <summary>
        /// Связывает элементы управления с атрибутами объекта
        /// </summary>
        protected override void CustomInitControls()
        {
            this.MedDescDbcTextBox.SetDataPath(CDA_VRT_DIAGNOSIS.siaMedDesc);
            this.Connect(this.MedDescDbcTextBox);

            this.MkbCodeLinkBox.SetDataPath(CDA_VRT_DIAGNOSIS.siaMkbCode);
            this.Connect(this.MkbCodeLinkBox);

            this.MkbDescDbcTextBox.SetDataPath(CDA_VRT_DIAGNOSIS.siaMkbDesc);
            this.Connect(this.MkbDescDbcTextBox);
        }

        #endregion //Вызов операции

        #region Реакции на события
        /// <summary>
        /// Any edit to the code box overwrites MkbDesc, including text the user typed into the
        /// description box. The as cast gives null both when no code is chosen and when the box
        /// holds another type. In both cases MkbDesc is set to null.
        /// </summary>
        private void mkbCodeLinkBox_OnEdited(object sender, EventArgs e)
        {
            EHR_RUS_MKB308 mkb = MkbCodeLinkBox.DataObject as EHR_RUS_MKB308;
            if (mkb != null)
                CdaVrtDiagnosis.MkbDesc.Value = mkb.NameEHR.Value;
            else
                CdaVrtDiagnosis.MkbDesc.IsNull = true;

            // MkbDesc was changed on the object directly, not through the text box, so the box is
            // refreshed to show the new value.
            this.MkbDescDbcTextBox.RefreshData();
        }

        #endregion //Реакции на события

        #region Windows Forms Designer generated code
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Освобождает используемые ресурсы
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The null check covers the case where components was never created; base.Dispose runs
            // either way.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private System.Windows.Forms.Label MedDescLabel;
        private EHR.Client.MKBCodeLinkBox MkbCodeLinkBox;
        private PriteTra.UI.DbcTextBox MedDescDbcTextBox;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private PriteTra.UI.DbcTextBox MkbDescDbcTextBox;
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.MedDescLabel = new System.Windows.Forms.Label();
            this.MkbCodeLinkBox = new EHR.Client.MKBCodeLinkBox();
            this.MedDescDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.MkbDescDbcTextBox = new PriteTra.UI.DbcTextBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // MedDescLabel
            // 
            this.MedDescLabel.AutoSize = true;
            this.MedDescLabel.BackColor = System.Drawing.Color.Transparent;
            this.MedDescLabel.Location = new System.Drawing.Point(10, 14);
            this.MedDescLabel.Name = "MedDescLabel";
            this.MedDescLabel.Size = new System.Drawing.Size(247, 13);
            this.MedDescLabel.TabIndex = 0;
            this.MedDescLabel.Text = "Врачебное описание нозологической единицы:";
            // 
            // MkbCodeLinkBox
            // 
            this.MkbCodeLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.MkbCodeLinkBox.EnteredText = "";
            this.MkbCodeLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.MkbCodeLinkBox.Location = new System.Drawing.Point(13, 108);
            this.MkbCodeLinkBox.Name = "MkbCodeLinkBox";
            this.MkbCodeLinkBox.Size = new System.Drawing.Size(399, 20);
            this.MkbCodeLinkBox.TabIndex = 1;
            this.MkbCodeLinkBox.OnEdited += new System.EventHandler(this.mkbCodeLinkBox_OnEdited);
            // 
            // MedDescDbcTextBox
            // 
            this.MedDescDbcTextBox.Location = new System.Drawing.Point(13, 30);
            this.MedDescDbcTextBox.Multiline = true;
            this.MedDescDbcTextBox.Name = "MedDescDbcTextBox";
            this.MedDescDbcTextBox.Size = new System.Drawing.Size(399, 55);
            this.MedDescDbcTextBox.TabIndex = 0;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Location = new System.Drawing.Point(10, 91);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(85, 13);
            this.label6.TabIndex = 9;
            this.label6.Text = "Код по МКБ-10:";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.BackColor = System.Drawing.Color.Transparent;
            this.label7.Location = new System.Drawing.Point(10, 133);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(110, 13);
            this.label7.TabIndex = 11;
            this.label7.Text = "Описание диагноза:";
            // 
            // MkbDescDbcTextBox
            // 
            this.MkbDescDbcTextBox.Location = new System.Drawing.Point(13, 150);
            this.MkbDescDbcTextBox.Multiline = true;
            this.MkbDescDbcTextBox.Name = "MkbDescDbcTextBox";
            this.MkbDescDbcTextBox.Size = new System.Drawing.Size(399, 65);
            this.MkbDescDbcTextBox.TabIndex = 2;
            // 
            // CdaVrtDiagnosisForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
            this.Controls.Add(this.MkbCodeLinkBox);
            this.Controls.Add(this.MedDescDbcTextBox);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.MkbDescDbcTextBox);
            this.Controls.Add(this.MedDescLabel);
            this.FetchMode = PriteTra.UI.FetchMode.Full;
            this.Name = "CdaVrtDiagnosisForm";
            this.Size = new System.Drawing.Size(435, 233);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
