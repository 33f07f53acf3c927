/*
 * Edits one consilium diagnosis with four inputs: a lookup for the kind of nosological unit, an
 * MKB-10 code lookup, a description of that code and free clinical-diagnosis text.
 * CustomInitControls binds each control to its field path on the entity and connects it to the
 * form. When the code lookup reports an edit, MkbLinkBox_OnEdited copies the chosen code's name
 * into the entity's description field. It nulls that field when no code is chosen, then refreshes
 * the description box. The description box stays editable, so the user can change the copied text.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using AKUZ.Entities;
using AKUZ.Common;

using STOR.Client;
using EHR.Client;
using EHR.Entities;

using PriteTra.Common;
using PriteTra.Expression;
using PriteTra.UI.Common;
using PriteTra.UI;
using VCLib;
using VCLib.Grid;


namespace AKUZ.Client
{
    /// <summary>
    /// Основная форма AKUZDataForm
    /// </summary>
    public partial class ProcConsiliumDgnForm : AKUZ.Client.AKUZDataForm
    {
        #region поля для свойств
        #endregion

        /// <summary>
        /// Возвращает сущность этой формы - ProcConsiliumDgnForm
        /// </summary>
        PROC_CONSILIUM_DGN ProcConsiliumDgn
        {
            // Direct cast; a bound object of another type throws InvalidCastException.
            get { return (PROC_CONSILIUM_DGN)DataObjectAtPath; }
        }

        /// <summary>
        /// Конструктор формы ProcConsiliumDgnForm
        /// </summary>
        public ProcConsiliumDgnForm()
        {
            //
            // Необходимый вызов для поддержки Конструктора форм
            //
            InitializeComponent();

        }

        /// <summary>
        /// Метод инициализации вспомогательных компонентов и событий
        /// </summary>
        protected override void CustomInitControls()
        {
            EhrRusMk291qg5lnVcLibLinkBox.SetDataPath(PROC_CONSILIUM_DGN.sipEhrRusMk291qg5ln);

            this.Connect(EhrRusMk291qg5lnVcLibLinkBox);
            MkbCodeLinkBox.SetDataPath(PROC_CONSILIUM_DGN.siaMkbCode);

            this.Connect(MkbCodeLinkBox);
            MkbDescDbcTextBox.SetDataPath(PROC_CONSILIUM_DGN.siaMkbDesc);

            this.Connect(MkbDescDbcTextBox);
            ClinikalDgnDbcTextBox.SetDataPath(PROC_CONSILIUM_DGN.siaClinikalDgn);

            this.Connect(ClinikalDgnDbcTextBox);
        }

        #region Обработчики событий управляющих элементов

        //обработчик OnEdited для МКБ
        // установка значений поля MkbDesc
        private void MkbLinkBox_OnEdited(object sender, EventArgs e)
        {
			// The as-cast gives null when the box holds no MKB308 entry, for example after the
			// code is cleared.
			EHR_RUS_MKB308 mkb = MkbCodeLinkBox.DataObject as EHR_RUS_MKB308;
			// With a code chosen, the description takes its NameEHR value. Without one, the field
			// becomes null instead of keeping the text of the previous code.
			if (mkb != null)
				ProcConsiliumDgn.MkbDesc.Value = mkb.NameEHR.Value;
			else
                ProcConsiliumDgn.MkbDesc.IsNull = true;
            // The value was written to the entity and not to the text box, so the box must reload
            // to show it.
            MkbDescDbcTextBox.RefreshData();
        }


        #endregion

        #region Методы вычисляемых полей

        #endregion

        #region Clean-up code

        /// <summary>
        /// Очистка всех используемых ресурсов.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components is non-null only when designer components were added to it; base.Dispose
            // runs either way.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion Clean-up code

        #region Component Designer generated code

        // Required designer variable.
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label DiagnosisDescriptionLabel;
        private PriteTra.UI.DbcTextBox MkbDescDbcTextBox;
        private EHR.Client.MKBCodeLinkBox MkbCodeLinkBox;
        private System.Windows.Forms.Label MkbLabel;
        private PriteTra.UI.DbcTextBox ClinikalDgnDbcTextBox;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private PriteTra.UI.VCLibLinkBox EhrRusMk291qg5lnVcLibLinkBox;

        /// <summary>
        /// Поддерживает значения свойств ProcConsiliumDgnForm.
        /// Её содержимое не может быть изменено в редакторе кода.
        /// </summary>
        private void InitializeComponent()
        {
            this.DiagnosisDescriptionLabel = new System.Windows.Forms.Label();
            this.MkbDescDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.MkbCodeLinkBox = new EHR.Client.MKBCodeLinkBox();
            this.MkbLabel = new System.Windows.Forms.Label();
            this.ClinikalDgnDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.EhrRusMk291qg5lnVcLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // DiagnosisDescriptionLabel
            // 
            this.DiagnosisDescriptionLabel.AutoSize = true;
            this.DiagnosisDescriptionLabel.BackColor = System.Drawing.Color.Transparent;
            this.DiagnosisDescriptionLabel.Location = new System.Drawing.Point(0, 177);
            this.DiagnosisDescriptionLabel.Name = "DiagnosisDescriptionLabel";
            this.DiagnosisDescriptionLabel.Size = new System.Drawing.Size(60, 13);
            this.DiagnosisDescriptionLabel.TabIndex = 6;
            this.DiagnosisDescriptionLabel.Text = "Описание:";
            // 
            // MkbDescDbcTextBox
            // 
            this.MkbDescDbcTextBox.Location = new System.Drawing.Point(3, 196);
            this.MkbDescDbcTextBox.Multiline = true;
            this.MkbDescDbcTextBox.Name = "MkbDescDbcTextBox";
            this.MkbDescDbcTextBox.Size = new System.Drawing.Size(536, 65);
            this.MkbDescDbcTextBox.TabIndex = 7;
            // 
            // MkbCodeLinkBox
            // 
            this.MkbCodeLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.MkbCodeLinkBox.EnteredText = "";
            this.MkbCodeLinkBox.Location = new System.Drawing.Point(3, 154);
            this.MkbCodeLinkBox.Name = "MkbCodeLinkBox";
            this.MkbCodeLinkBox.Size = new System.Drawing.Size(536, 20);
            this.MkbCodeLinkBox.TabIndex = 5;
            this.MkbCodeLinkBox.OnEdited += new System.EventHandler(this.MkbLinkBox_OnEdited);
            // 
            // MkbLabel
            // 
            this.MkbLabel.AutoSize = true;
            this.MkbLabel.BackColor = System.Drawing.Color.Transparent;
            this.MkbLabel.Location = new System.Drawing.Point(0, 135);
            this.MkbLabel.Name = "MkbLabel";
            this.MkbLabel.Size = new System.Drawing.Size(80, 13);
            this.MkbLabel.TabIndex = 4;
            this.MkbLabel.Text = "Шифр МКБ-10:";
            // 
            // ClinikalDgnDbcTextBox
            // 
            this.ClinikalDgnDbcTextBox.Location = new System.Drawing.Point(3, 64);
            this.ClinikalDgnDbcTextBox.Multiline = true;
            this.ClinikalDgnDbcTextBox.Name = "ClinikalDgnDbcTextBox";
            this.ClinikalDgnDbcTextBox.Size = new System.Drawing.Size(536, 68);
            this.ClinikalDgnDbcTextBox.TabIndex = 3;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(0, 45);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(120, 13);
            this.label1.TabIndex = 2;
            this.label1.Text = "Клинический диагноз:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Location = new System.Drawing.Point(0, 3);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(211, 13);
            this.label2.TabIndex = 0;
            this.label2.Text = "Вид нозологической единицы диагноза:";
            // 
            // EhrRusMk291qg5lnVcLibLinkBox
            // 
            this.EhrRusMk291qg5lnVcLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.EhrRusMk291qg5lnVcLibLinkBox.EnteredText = "";
            this.EhrRusMk291qg5lnVcLibLinkBox.Location = new System.Drawing.Point(3, 22);
            this.EhrRusMk291qg5lnVcLibLinkBox.Name = "EhrRusMk291qg5lnVcLibLinkBox";
            this.EhrRusMk291qg5lnVcLibLinkBox.Size = new System.Drawing.Size(536, 20);
            this.EhrRusMk291qg5lnVcLibLinkBox.TabIndex = 1;
            // 
            // ProcConsiliumDgnForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
            this.Controls.Add(this.label2);
            this.Controls.Add(this.EhrRusMk291qg5lnVcLibLinkBox);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.DiagnosisDescriptionLabel);
            this.Controls.Add(this.ClinikalDgnDbcTextBox);
            this.Controls.Add(this.MkbDescDbcTextBox);
            this.Controls.Add(this.MkbCodeLinkBox);
            this.Controls.Add(this.MkbLabel);
            this.FetchMode = FetchMode.Default;
            this.MaximumSize = new System.Drawing.Size(542, 264);
            this.MinimumSize = new System.Drawing.Size(542, 264);
            this.Name = "ProcConsiliumDgnForm";
            this.Size = new System.Drawing.Size(542, 264);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
