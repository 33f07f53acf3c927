/*
 * Edits one diagnosis entry of the diagnoses section: a free-text nosological description, an MKB
 * code chosen in a link box, and the MKB description. CustomInitControls binds the three controls
 * to their data paths. When a code is picked in the link box, the description is rewritten from
 * the selected dictionary entry.
 */
using AKUZ.Entities;
using EHR.Client;
using EHR.Entities;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Expression;
using PriteTra.UI;
using PriteTra.UI.Common;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace AKUZ.Client
{
    /// <summary>
    /// Класс формы содержания секции "Диагнозы"
    /// </summary>
    public class CdaDgnChildForm : AKUZDataForm
    {
        #region Область свойств

        /// <summary>
        /// Данные диагноза, отображаемые на форме
        /// </summary>
        private CDA_DGN_CHILD CdaDgnChild
        {
            // Null if the bound object is missing or is of another type, because of the as cast.
            get { return DataObjectAtPath as CDA_DGN_CHILD; }
        }
        #endregion

        /// <summary>
        /// Конструктор
        /// </summary>
        public CdaDgnChildForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Инициализация привязки контролов
        /// </summary>
        protected override void CustomInitControls()
        {
            // Each control is given its data path before Connect is called on it.
            NosologicalUnitDescDbcTextBox.SetDataPath(CDA_DGN_CHILD.siaNosologicalUnitDesc);
            this.Connect(NosologicalUnitDescDbcTextBox);

            mkbCodeLinkBox1.SetDataPath(CDA_DGN_CHILD.siaMKBCode);
            this.Connect(mkbCodeLinkBox1);

            MKBDescDbcTextBox.SetDataPath(CDA_DGN_CHILD.siaMKBDesc);
            this.Connect(MKBDescDbcTextBox);
        }

        /// <summary>
        /// Обработчик редактирования значения кода МКБ
        /// </summary>
        /// <param name="sender">Объект-источник события</param>
        /// <param name="e">Аргументы события</param>
        private void mkbCodeLinkBox1_OnEdited(object sender, EventArgs e)
        {
            // The description follows the chosen code: a selected EHR_RUS_MKB308 entry copies its
            // NameEHR value, and a cleared or non-matching selection marks MKBDesc as null.
            EHR_RUS_MKB308 mkb = mkbCodeLinkBox1.DataObject as EHR_RUS_MKB308;
            if (mkb != null)
            {
                CdaDgnChild.MKBDesc.Value = mkb.NameEHR.Value;
            }
            else
            {
                CdaDgnChild.MKBDesc.IsNull = true;
            }
            // The value was written straight to the data object, so the bound text box is
            // refreshed to show it.
            MKBDescDbcTextBox.RefreshData();
        }

        #region Код конструктора форм

        private IContainer components;
        private DbcTextBox NosologicalUnitDescDbcTextBox;
        private DbcTextBox MKBDescDbcTextBox;
        private Label NosologicalUnitDescLabel;
        private Label MKBCodeLabel;
        private EHR.Client.MKBCodeLinkBox mkbCodeLinkBox1;

        /// <summary>
        /// Освобождение ресурсов
        /// </summary>
        /// <param name="disposing">Признак освобождения управляемых ресурсов</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout; the minimum and maximum sizes are both 596x142, so the form cannot be
        /// resized.
        /// </summary>
        private void InitializeComponent()
        {
            this.NosologicalUnitDescLabel = new Label();
            this.MKBCodeLabel = new Label();
            this.NosologicalUnitDescDbcTextBox = new DbcTextBox();
            this.MKBDescDbcTextBox = new DbcTextBox();
            this.mkbCodeLinkBox1 = new EHR.Client.MKBCodeLinkBox();
            ((ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // NosologicalUnitDescLabel
            // 
            this.NosologicalUnitDescLabel.AutoSize = true;
            this.NosologicalUnitDescLabel.BackColor = Color.Transparent;
            this.NosologicalUnitDescLabel.Location = new Point(12, 10);
            this.NosologicalUnitDescLabel.Name = "NosologicalUnitDescLabel";
            this.NosologicalUnitDescLabel.Size = new Size(247, 13);
            this.NosologicalUnitDescLabel.TabIndex = 0;
            this.NosologicalUnitDescLabel.Text = "Врачебное описание нозологической единицы:";
            // 
            // MKBCodeLabel
            // 
            this.MKBCodeLabel.AutoSize = true;
            this.MKBCodeLabel.BackColor = Color.Transparent;
            this.MKBCodeLabel.Location = new Point(12, 61);
            this.MKBCodeLabel.Name = "MKBCodeLabel";
            this.MKBCodeLabel.Size = new Size(55, 13);
            this.MKBCodeLabel.TabIndex = 2;
            this.MKBCodeLabel.Text = "Код МКБ:";
            // 
            // NosologicalUnitDescDbcTextBox
            // 
            this.NosologicalUnitDescDbcTextBox.Location = new Point(271, 7);
            this.NosologicalUnitDescDbcTextBox.Multiline = true;
            this.NosologicalUnitDescDbcTextBox.Name = "NosologicalUnitDescDbcTextBox";
            this.NosologicalUnitDescDbcTextBox.ScrollBars = ScrollBars.Both;
            this.NosologicalUnitDescDbcTextBox.Size = new Size(320, 48);
            this.NosologicalUnitDescDbcTextBox.TabIndex = 0;
            // 
            // MKBDescDbcTextBox
            // 
            this.MKBDescDbcTextBox.Location = new Point(271, 87);
            this.MKBDescDbcTextBox.Multiline = true;
            this.MKBDescDbcTextBox.Name = "MKBDescDbcTextBox";
            this.MKBDescDbcTextBox.ScrollBars = ScrollBars.Both;
            this.MKBDescDbcTextBox.Size = new Size(320, 48);
            this.MKBDescDbcTextBox.TabIndex = 2;
            // 
            // mkbCodeLinkBox1
            // 
            this.mkbCodeLinkBox1.BorderStyle = BorderStyle.Fixed3D;
            this.mkbCodeLinkBox1.EnteredText = "";
            this.mkbCodeLinkBox1.Location = new Point(271, 61);
            this.mkbCodeLinkBox1.Name = "mkbCodeLinkBox1";
            this.mkbCodeLinkBox1.Size = new Size(108, 20);
            this.mkbCodeLinkBox1.TabIndex = 1;
            this.mkbCodeLinkBox1.OnEdited += new EventHandler(this.mkbCodeLinkBox1_OnEdited);
            // 
            // CdaDgnChildForm
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackgroundImage = Properties.Resources.blueCDAFormFon;
            this.Controls.Add(this.mkbCodeLinkBox1);
            this.Controls.Add(this.NosologicalUnitDescLabel);
            this.Controls.Add(this.NosologicalUnitDescDbcTextBox);
            this.Controls.Add(this.MKBCodeLabel);
            this.Controls.Add(this.MKBDescDbcTextBox);
            this.FetchMode = default(FetchMode);
            this.MaximumSize = new Size(596, 142);
            this.MinimumSize = new Size(596, 142);
            this.Name = "CdaDgnChildForm";
            this.Size = new Size(596, 142);
            ((ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
