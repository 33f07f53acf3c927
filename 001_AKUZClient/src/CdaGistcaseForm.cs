/*
 * A data-bound panel that edits a CDA_GISTCASE object. CustomInitControls binds three controls to
 * its medical description, MKB code and MKB description attributes. When the code picker reports
 * an edit, the handler copies the picked record's name into the description attribute and redraws
 * that box.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

using PriteTra.UI;
using PriteTra.UI.Common;
using PriteTra.Expression;

using AKUZ.Entities;

using EHR.Entities;
using EHR.Client;


namespace AKUZ.Client
{
    /// <summary>
    /// Форма для ввода и редакции общего случая ДРЗ.
    /// </summary>
    public class CdaGistcaseForm : AKUZDataForm
    {
        private System.ComponentModel.IContainer components = null;
        private DbcTextBox MedicalDescriptionDbcTextBox;
        private Label EhrRusMkb308Label;
        private Label MedicalDescriptionLabel;
        private DbcTextBox DiagnosisMkbTextBox;
        private EHR.Client.MKBCodeLinkBox mkbCodeLinkBox1;

        /// <summary>
        /// Свойство для типизированного доступа к DataObjectAtPath
        /// </summary>
        private CDA_GISTCASE CdaGistcase { get { return (CDA_GISTCASE)DataObjectAtPath; } }


        /// <summary>
        /// Инициализирует экземпляр класса <see cref="CdaGistcaseForm"/>.
        /// </summary>
        public CdaGistcaseForm()
        {
            InitializeComponent();
        }

        #region AKUZDataForm members

        /// <summary>
        /// Настройка контролов на пути данных.
        /// </summary>
        protected override void CustomInitControls()
        {
            MedicalDescriptionDbcTextBox.SetDataPath(CDA_GISTCASE.siaMedicalDescription);
            Connect(MedicalDescriptionDbcTextBox);

            mkbCodeLinkBox1.SetDataPath(CDA_GISTCASE.siaMkbCode);
            // The edit handler below reads NameEHR from the selected record, which is why that
            // attribute is listed for fetching here.
            mkbCodeLinkBox1.FetchAttributes = new PathsCollection(EHR_RUS_MKB308.siaNameEHR);
            Connect(mkbCodeLinkBox1);

            DiagnosisMkbTextBox.SetDataPath(CDA_GISTCASE.siaMkbDesc);
            Connect(DiagnosisMkbTextBox);



        }

        #endregion AKUZDataForm members

        /// <summary>
        /// Runs on the picker's OnEdited event, wired up in InitializeComponent.
        /// </summary>
        private void mkbCodeLinkBox1_OnEdited(object sender, EventArgs e)
        {
            EHR_RUS_MKB308 mkb = (EHR_RUS_MKB308)mkbCodeLinkBox1.SelectedObject;
            // With no record selected, the existing description is left as it was.
            if (mkb != null)
            {
                // The name is written to the bound object rather than to the text box, so picking
                // a new code overwrites any description the user typed.
                CdaGistcase.MkbDesc.Value = mkb.NameEHR.Value;
                // The box is refreshed after the object changes, so it shows the copied name.
                DiagnosisMkbTextBox.RefreshData();
            }
        }

        #region Методы, добавленные в класс в результате автоматической генерации кода
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The container is disposed only on an explicit Dispose call and only if one was
            // created.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

		#region Код, автоматически созданный конструктором компонентов

        /// <summary>
        /// Required method for Designer support - do not modify the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.EhrRusMkb308Label = new System.Windows.Forms.Label();
            this.MedicalDescriptionLabel = new System.Windows.Forms.Label();
            this.MedicalDescriptionDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.DiagnosisMkbTextBox = new PriteTra.UI.DbcTextBox();
            this.mkbCodeLinkBox1 = new EHR.Client.MKBCodeLinkBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // EhrRusMkb308Label
            // 
            this.EhrRusMkb308Label.AutoSize = true;
            this.EhrRusMkb308Label.BackColor = System.Drawing.Color.Transparent;
            this.EhrRusMkb308Label.Location = new System.Drawing.Point(10, 9);
            this.EhrRusMkb308Label.Name = "EhrRusMkb308Label";
            this.EhrRusMkb308Label.Size = new System.Drawing.Size(48, 13);
            this.EhrRusMkb308Label.TabIndex = 0;
            this.EhrRusMkb308Label.Text = "МКБ-10:";
            // 
            // MedicalDescriptionLabel
            // 
            this.MedicalDescriptionLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.MedicalDescriptionLabel.AutoSize = true;
            this.MedicalDescriptionLabel.BackColor = System.Drawing.Color.Transparent;
            this.MedicalDescriptionLabel.Location = new System.Drawing.Point(10, 111);
            this.MedicalDescriptionLabel.Name = "MedicalDescriptionLabel";
            this.MedicalDescriptionLabel.Size = new System.Drawing.Size(247, 13);
            this.MedicalDescriptionLabel.TabIndex = 4;
            this.MedicalDescriptionLabel.Text = "Врачебное описание нозологической единицы:";
            // 
            // MedicalDescriptionDbcTextBox
            // 
            this.MedicalDescriptionDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.MedicalDescriptionDbcTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.MedicalDescriptionDbcTextBox.Location = new System.Drawing.Point(13, 129);
            this.MedicalDescriptionDbcTextBox.Name = "MedicalDescriptionDbcTextBox";
            this.MedicalDescriptionDbcTextBox.Size = new System.Drawing.Size(366, 20);
            this.MedicalDescriptionDbcTextBox.TabIndex = 2;
            // 
            // DiagnosisMkbTextBox
            // 
            this.DiagnosisMkbTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | (System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right))));
            this.DiagnosisMkbTextBox.Location = new System.Drawing.Point(13, 53);
            this.DiagnosisMkbTextBox.Multiline = true;
            this.DiagnosisMkbTextBox.Name = "DiagnosisMkbTextBox";
            this.DiagnosisMkbTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.DiagnosisMkbTextBox.Size = new System.Drawing.Size(366, 52);
            this.DiagnosisMkbTextBox.TabIndex = 1;
            // 
            // mkbCodeLinkBox1
            // 
            this.mkbCodeLinkBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.mkbCodeLinkBox1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.mkbCodeLinkBox1.EnteredText = "";
            this.mkbCodeLinkBox1.Location = new System.Drawing.Point(13, 27);
            this.mkbCodeLinkBox1.MinimumSize = new System.Drawing.Size(366, 20);
            this.mkbCodeLinkBox1.Name = "mkbCodeLinkBox1";
            this.mkbCodeLinkBox1.Size = new System.Drawing.Size(366, 20);
            this.mkbCodeLinkBox1.TabIndex = 0;
            this.mkbCodeLinkBox1.OnEdited += new System.EventHandler(this.mkbCodeLinkBox1_OnEdited);
            // 
            // CdaGistcaseForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
            this.Controls.Add(this.DiagnosisMkbTextBox);
            this.Controls.Add(this.mkbCodeLinkBox1);
            this.Controls.Add(this.EhrRusMkb308Label);
            this.Controls.Add(this.MedicalDescriptionLabel);
            this.Controls.Add(this.MedicalDescriptionDbcTextBox);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.MinimumSize = new System.Drawing.Size(396, 164);
            this.Name = "CdaGistcaseForm";
            this.Size = new System.Drawing.Size(396, 164);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion

		#endregion
    }
}
