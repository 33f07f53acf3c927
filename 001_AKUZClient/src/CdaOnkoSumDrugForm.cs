/*
 * Edits one CDA_ONKO_SUM_DRUG record on a panel fixed at 583 by 102 pixels, with date boxes for
 * the start and end of treatment, a text box for the signature and a link box for EhrRusDvl105.
 * The constructor builds the controls. CustomInitControls then binds each control to a path on the
 * record and registers it through Connect. Dispose releases the component container before the
 * base form's resources.
 */
#region

using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using EHR.Entities;
using PriteTra.Common;
using PriteTra.Controls.SimpleControls;
using PriteTra.Expression;
using PriteTra.UI;
using PriteTra.UI.Common;
using STOR.Entities;
using VCLib.Client;
using VCLib.Entities;
using VCLib.WinForms.Controls;
using AKUZ.Entities;

#endregion

namespace AKUZ.Client
{
    /// <summary>
    /// Форма для карты диспансерной карты - данные по назначению препаратов на амбулаторное лечение
    /// </summary>
    public class CdaOnkoSumDrugForm : AKUZDataForm
    {
        #region Propetries

        /// <summary>
        /// Модель
        /// </summary>
        private CDA_ONKO_SUM_DRUG CdaOnkoSumDrug
        {
            // The explicit cast throws InvalidCastException if the object at the form's data path
            // is some other type, so the form must be placed where a CDA_ONKO_SUM_DRUG sits.
            get { return (CDA_ONKO_SUM_DRUG) DataObjectAtPath; }
        }

        #endregion

        #region Constructor&destructor

        /// <summary>
        /// Конструктор
        /// </summary>
        public CdaOnkoSumDrugForm()
        {
            // Assigns every control field that CustomInitControls binds; until this runs those
            // fields are null.
            InitializeComponent();
        }

        #endregion

        #region Init

        /// <summary>
        /// Кастомная инициализация
        /// </summary>
        protected override void CustomInitControls()
        {
            // Each binding sets the control's path on the record before handing the control to
            // Connect. Adding a field means adding its control in InitializeComponent and one such
            // pair here.
            DateBeginVCLibDateBox.SetDataPath(CDA_ONKO_SUM_DRUG.siaDateBegin);
            Connect(DateBeginVCLibDateBox);

            DateEndVCLibDateBox.SetDataPath(CDA_ONKO_SUM_DRUG.siaDateEnd);
            Connect(DateEndVCLibDateBox);

            SignatureDbcTextBox.SetDataPath(CDA_ONKO_SUM_DRUG.siaSignature);
            Connect(SignatureDbcTextBox);

            EhrRusDvl105VCLibLinkBox.SetDataPath(CDA_ONKO_SUM_DRUG.sipEhrRusDvl105);
            Connect(EhrRusDvl105VCLibLinkBox);
        }

        #endregion

        #region Dispose

        /// <summary>
        /// под капотом 
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            // The container is disposed only when disposing is true, not on a finalizer pass, and
            // the null check covers a form with no designer components. base.Dispose runs in every
            // case.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region InitializeComponent

        /// <summary>
        /// Не трогать
        /// </summary>
        private void InitializeComponent()
        {
            this.DateBeginLabel = new System.Windows.Forms.Label();
            this.DateEndLabel = new System.Windows.Forms.Label();
            this.SignatureLabel = new System.Windows.Forms.Label();
            this.EhrRusDvl105Label = new System.Windows.Forms.Label();
            this.DateBeginVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.DateEndVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.SignatureDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.EhrRusDvl105VCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // DateBeginLabel
            // 
            this.DateBeginLabel.AutoSize = true;
            this.DateBeginLabel.Location = new System.Drawing.Point(3, 6);
            this.DateBeginLabel.Name = "DateBeginLabel";
            this.DateBeginLabel.Size = new System.Drawing.Size(115, 13);
            this.DateBeginLabel.TabIndex = 0;
            this.DateBeginLabel.Text = "Дата начала лечения";
            // 
            // DateEndLabel
            // 
            this.DateEndLabel.AutoSize = true;
            this.DateEndLabel.Location = new System.Drawing.Point(3, 31);
            this.DateEndLabel.Name = "DateEndLabel";
            this.DateEndLabel.Size = new System.Drawing.Size(133, 13);
            this.DateEndLabel.TabIndex = 2;
            this.DateEndLabel.Text = "Дата окончания лечения";
            // 
            // SignatureLabel
            // 
            this.SignatureLabel.AutoSize = true;
            this.SignatureLabel.Location = new System.Drawing.Point(3, 56);
            this.SignatureLabel.Name = "SignatureLabel";
            this.SignatureLabel.Size = new System.Drawing.Size(59, 13);
            this.SignatureLabel.TabIndex = 4;
            this.SignatureLabel.Text = "Сигнатура";
            // 
            // EhrRusDvl105Label
            // 
            this.EhrRusDvl105Label.AutoSize = true;
            this.EhrRusDvl105Label.Location = new System.Drawing.Point(3, 82);
            this.EhrRusDvl105Label.Name = "EhrRusDvl105Label";
            this.EhrRusDvl105Label.Size = new System.Drawing.Size(275, 13);
            this.EhrRusDvl105Label.TabIndex = 6;
            this.EhrRusDvl105Label.Text = "Действующие вещества лекарственных препаратов";
            // 
            // DateBeginVCLibDateBox
            // 
            this.DateBeginVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.DateBeginVCLibDateBox.EditTextInShortDateFromat = true;
            this.DateBeginVCLibDateBox.Location = new System.Drawing.Point(304, 3);
            this.DateBeginVCLibDateBox.Name = "DateBeginVCLibDateBox";
            this.DateBeginVCLibDateBox.Size = new System.Drawing.Size(120, 20);
            this.DateBeginVCLibDateBox.TabIndex = 1;
            // 
            // DateEndVCLibDateBox
            // 
            this.DateEndVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.DateEndVCLibDateBox.EditTextInShortDateFromat = true;
            this.DateEndVCLibDateBox.Location = new System.Drawing.Point(304, 28);
            this.DateEndVCLibDateBox.Name = "DateEndVCLibDateBox";
            this.DateEndVCLibDateBox.Size = new System.Drawing.Size(120, 20);
            this.DateEndVCLibDateBox.TabIndex = 3;
            // 
            // SignatureDbcTextBox
            // 
            this.SignatureDbcTextBox.Location = new System.Drawing.Point(304, 53);
            this.SignatureDbcTextBox.Name = "SignatureDbcTextBox";
            this.SignatureDbcTextBox.Size = new System.Drawing.Size(276, 20);
            this.SignatureDbcTextBox.TabIndex = 5;
            // 
            // EhrRusDvl105VCLibLinkBox
            // 
            this.EhrRusDvl105VCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.EhrRusDvl105VCLibLinkBox.EnteredText = "";
            this.EhrRusDvl105VCLibLinkBox.Location = new System.Drawing.Point(304, 79);
            this.EhrRusDvl105VCLibLinkBox.Name = "EhrRusDvl105VCLibLinkBox";
            this.EhrRusDvl105VCLibLinkBox.Size = new System.Drawing.Size(276, 20);
            this.EhrRusDvl105VCLibLinkBox.TabIndex = 7;
            // 
            // CdaOnkoSumDrugForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
            this.Controls.Add(this.DateBeginLabel);
            this.Controls.Add(this.DateBeginVCLibDateBox);
            this.Controls.Add(this.DateEndLabel);
            this.Controls.Add(this.DateEndVCLibDateBox);
            this.Controls.Add(this.SignatureLabel);
            this.Controls.Add(this.SignatureDbcTextBox);
            this.Controls.Add(this.EhrRusDvl105Label);
            this.Controls.Add(this.EhrRusDvl105VCLibLinkBox);
            this.FetchMode = PriteTra.UI.FetchMode.None;
            this.MaximumSize = new System.Drawing.Size(583, 102);
            this.MinimumSize = new System.Drawing.Size(583, 102);
            this.Name = "CdaOnkoSumDrugForm";
            this.Size = new System.Drawing.Size(583, 102);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        #region Components
        /// <summary>
        /// внутренняя переменная класса 
        /// </summary>
		private global::System.ComponentModel.IContainer components;
        /// <summary>
        /// поле ввода дата-время
        /// </summary>
        private VCLibDateBox DateBeginVCLibDateBox;
        /// <summary>
        /// поле ввода дата-время
        /// </summary>
        private VCLibDateBox DateEndVCLibDateBox;
        /// <summary>
        /// поле ввода строки
        /// </summary>
        private DbcTextBox SignatureDbcTextBox;
        /// <summary>
        /// компонент со ссылкой
        /// </summary>
        private VCLibLinkBox EhrRusDvl105VCLibLinkBox;
        /// <summary>
        /// надпись на форме
        /// </summary>
		private global::System.Windows.Forms.Label DateBeginLabel;
        /// <summary>
        /// надпись на форме
        /// </summary>
		private global::System.Windows.Forms.Label DateEndLabel;
        /// <summary>
        /// надпись на форме
        /// </summary>
		private global::System.Windows.Forms.Label SignatureLabel;
        /// <summary>
        /// надпись на форме
        /// </summary>
		private global::System.Windows.Forms.Label EhrRusDvl105Label;

        #endregion
    }
}
