/*
 * Edits a diagnosis in result information with three inputs: free clinical-diagnosis text, an
 * MKB-10 code lookup and a description of that code. CustomInitControls binds the three controls
 * to their entity paths and connects them to the form. When the code lookup reports an edit,
 * MkbLinkBox_OnEdited fills the entity's MkbDesc field from the chosen code's name. It nulls that
 * field when no code is chosen, then refreshes the description box. The description is a plain
 * bound text box, so the user can still change the copied text.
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


using VCLib.Common;
using PriteTra.Common;
using PriteTra.Expression;
using PriteTra.UI.Common.ObjectBox;
using PriteTra.UI.Common;
using PriteTra.UI;
using VCLib;
using VCLib.Grid;
using PriteTra.Controls.SD;
using PriteTra.Controls.SD.Grid;
using PriteTra.Controls.SD.Tree;

namespace AKUZ.Client
{
    /// <summary>
    /// Основная форма AKUZDataForm
    /// </summary>
    public partial class ProcResinfoDgnForm : AKUZ.Client.AKUZDataForm
    {
        #region поля для свойств
        #endregion

        /// <summary>
        /// Возвращает сущность этой формы - ProcResinfoDgnForm
        /// </summary>
        PROC_RESINFO_DGN ProcResinfoDgn
        {
            // Direct cast; a bound object of another type throws InvalidCastException.
            get { return (PROC_RESINFO_DGN)DataObjectAtPath; }
        }

        /// <summary>
        /// Конструктор формы ProcResinfoDgnForm
        /// </summary>
        public ProcResinfoDgnForm()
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
            MkbCodeLinkBox.SetDataPath(PROC_RESINFO_DGN.siaMkbCode);

            this.Connect(MkbCodeLinkBox);
            MkbDescDbcTextBox.SetDataPath(PROC_RESINFO_DGN.siaMkbDesc);

            this.Connect(MkbDescDbcTextBox);
            ClinikalDgnDbcTextBox.SetDataPath(PROC_RESINFO_DGN.siaClinikalDgn);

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
			// Choosing a code puts its NameEHR text into MkbDesc. Clearing the box sets MkbDesc to
			// null, so no description from an earlier code remains.
			if (mkb != null)
				ProcResinfoDgn.MkbDesc.Value = mkb.NameEHR.Value;
			else
				ProcResinfoDgn.MkbDesc.IsNull = true;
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

        /// <summary>
        /// Поддерживает значения свойств ProcResinfoDgnForm.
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
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // DiagnosisDescriptionLabel
            // 
            this.DiagnosisDescriptionLabel.AutoSize = true;
            this.DiagnosisDescriptionLabel.BackColor = System.Drawing.Color.Transparent;
            this.DiagnosisDescriptionLabel.Location = new System.Drawing.Point(0, 132);
            this.DiagnosisDescriptionLabel.Name = "DiagnosisDescriptionLabel";
            this.DiagnosisDescriptionLabel.Size = new System.Drawing.Size(60, 13);
            this.DiagnosisDescriptionLabel.TabIndex = 4;
            this.DiagnosisDescriptionLabel.Text = "Описание:";
            // 
            // MkbDescDbcTextBox
            // 
            this.MkbDescDbcTextBox.Location = new System.Drawing.Point(3, 151);
            this.MkbDescDbcTextBox.Multiline = true;
            this.MkbDescDbcTextBox.Name = "MkbDescDbcTextBox";
            this.MkbDescDbcTextBox.Size = new System.Drawing.Size(536, 58);
            this.MkbDescDbcTextBox.TabIndex = 5;
            // 
            // MkbCodeLinkBox
            // 
            this.MkbCodeLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.MkbCodeLinkBox.EnteredText = "";
            this.MkbCodeLinkBox.Location = new System.Drawing.Point(3, 109);
            this.MkbCodeLinkBox.Name = "MkbCodeLinkBox";
            this.MkbCodeLinkBox.Size = new System.Drawing.Size(536, 20);
            this.MkbCodeLinkBox.TabIndex = 3;
            this.MkbCodeLinkBox.OnEdited += new System.EventHandler(this.MkbLinkBox_OnEdited);
            // 
            // MkbLabel
            // 
            this.MkbLabel.AutoSize = true;
            this.MkbLabel.BackColor = System.Drawing.Color.Transparent;
            this.MkbLabel.Location = new System.Drawing.Point(0, 90);
            this.MkbLabel.Name = "MkbLabel";
            this.MkbLabel.Size = new System.Drawing.Size(80, 13);
            this.MkbLabel.TabIndex = 2;
            this.MkbLabel.Text = "Шифр МКБ-10:";
            // 
            // ClinikalDgnDbcTextBox
            // 
            this.ClinikalDgnDbcTextBox.Location = new System.Drawing.Point(3, 19);
            this.ClinikalDgnDbcTextBox.Multiline = true;
            this.ClinikalDgnDbcTextBox.Name = "ClinikalDgnDbcTextBox";
            this.ClinikalDgnDbcTextBox.Size = new System.Drawing.Size(536, 68);
            this.ClinikalDgnDbcTextBox.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(0, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(120, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Клинический диагноз:";
            // 
            // ProcResinfoDgnForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
            this.Controls.Add(this.label1);
            this.Controls.Add(this.DiagnosisDescriptionLabel);
            this.Controls.Add(this.ClinikalDgnDbcTextBox);
            this.Controls.Add(this.MkbDescDbcTextBox);
            this.Controls.Add(this.MkbCodeLinkBox);
            this.Controls.Add(this.MkbLabel);
            this.FetchMode = FetchMode.Default;
            this.MaximumSize = new System.Drawing.Size(542, 212);
            this.MinimumSize = new System.Drawing.Size(542, 212);
            this.Name = "ProcResinfoDgnForm";
            this.Size = new System.Drawing.Size(542, 212);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
