/*
 * Edits one CDA_MED_SERVICE_ONKO record taken from DataObjectAtPath. The constructor runs
 * InitializeComponent to lay out one link box and two date boxes on a form no bigger than 391 by
 * 93. CustomInitControls then gives each editor a data path on the record and passes it to
 * Connect. The date box and the time box use the same date-time property, so they are two views of
 * one stored value.
 */
using System.Windows.Forms;
using PropertyGridEx;
using PriteTra.Expression;
using PriteTra.UI;
using AKUZ.Client.Properties;
using AKUZ.Entities;

namespace AKUZ.Client
{
    public class CdaMedServiceOnkoForm : AKUZDataForm
    {
        #region Components

        private System.ComponentModel.IContainer components;
        private PriteTra.UI.VCLibLinkBox EhrRus5p7qt9v2nbVCLibLinkBox;
        private System.Windows.Forms.Label EhrRusNbpeonsbp4Label;
        private System.Windows.Forms.Label QuantityLabel;
        private PriteTra.UI.VCLibDateBox MedServiceDateTiME1TimeBox;
        private PriteTra.UI.VCLibDateBox MedServiceDateTiMEDateBox;


        #endregion

        #region Properties

        /// <summary>
        /// Casts the object at the form's data path. A null object comes back as null, and an
        /// object of another type makes the cast throw InvalidCastException.
        /// </summary>
        private CDA_MED_SERVICE_ONKO CdaMedServiceOnko
        {
            get { return (CDA_MED_SERVICE_ONKO)DataObjectAtPath; }
        }

        #endregion

        #region Constructor

        /// <summary>
        /// Создает новый экземпляр класса.
        /// </summary>
        public CdaMedServiceOnkoForm()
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
            // Each editor gets its data path before it is passed to Connect, and the two boxes
            // below follow the same order.
            EhrRus5p7qt9v2nbVCLibLinkBox.SetDataPath(CDA_MED_SERVICE_ONKO.sipEhrRus5p7qt9v2nb);
            Connect(EhrRus5p7qt9v2nbVCLibLinkBox);

            // Both date boxes get siaMedServiceDateTiME. This box edits the value as a short date.
            // The time box below has DateTimeFormat "HH:mm" and no button, so it shows only the
            // hours and minutes of that same value.
            MedServiceDateTiMEDateBox.SetDataPath(CDA_MED_SERVICE_ONKO.siaMedServiceDateTiME);
            Connect(MedServiceDateTiMEDateBox);
            MedServiceDateTiME1TimeBox.SetDataPath(CDA_MED_SERVICE_ONKO.siaMedServiceDateTiME);
            Connect(MedServiceDateTiME1TimeBox);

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
            this.EhrRusNbpeonsbp4Label = new System.Windows.Forms.Label();
            this.QuantityLabel = new System.Windows.Forms.Label();
            this.EhrRus5p7qt9v2nbVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.MedServiceDateTiME1TimeBox = new PriteTra.UI.VCLibDateBox();
            this.MedServiceDateTiMEDateBox = new PriteTra.UI.VCLibDateBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // EhrRusNbpeonsbp4Label
            // 
            this.EhrRusNbpeonsbp4Label.AutoSize = true;
            this.EhrRusNbpeonsbp4Label.BackColor = System.Drawing.Color.Transparent;
            this.EhrRusNbpeonsbp4Label.Location = new System.Drawing.Point(4, 4);
            this.EhrRusNbpeonsbp4Label.Name = "EhrRusNbpeonsbp4Label";
            this.EhrRusNbpeonsbp4Label.Size = new System.Drawing.Size(184, 13);
            this.EhrRusNbpeonsbp4Label.TabIndex = 0;
            this.EhrRusNbpeonsbp4Label.Text = "Номенклатура медицинских услуг:";
            // 
            // QuantityLabel
            // 
            this.QuantityLabel.AutoSize = true;
            this.QuantityLabel.BackColor = System.Drawing.Color.Transparent;
            this.QuantityLabel.Location = new System.Drawing.Point(4, 45);
            this.QuantityLabel.Name = "QuantityLabel";
            this.QuantityLabel.Size = new System.Drawing.Size(167, 13);
            this.QuantityLabel.TabIndex = 2;
            this.QuantityLabel.Text = "Дата и время оказания услуги:";
            // 
            // EhrRus5p7qt9v2nbVCLibLinkBox
            // 
            this.EhrRus5p7qt9v2nbVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.EhrRus5p7qt9v2nbVCLibLinkBox.EnteredText = "";
            this.EhrRus5p7qt9v2nbVCLibLinkBox.Location = new System.Drawing.Point(7, 22);
            this.EhrRus5p7qt9v2nbVCLibLinkBox.Name = "EhrRus5p7qt9v2nbVCLibLinkBox";
            this.EhrRus5p7qt9v2nbVCLibLinkBox.Size = new System.Drawing.Size(377, 20);
            this.EhrRus5p7qt9v2nbVCLibLinkBox.TabIndex = 1;
            // 
            // MedServiceDateTiME1TimeBox
            // 
            this.MedServiceDateTiME1TimeBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.MedServiceDateTiME1TimeBox.ButtonVisible = false;
            this.MedServiceDateTiME1TimeBox.DateTimeFormat = "HH:mm";
            this.MedServiceDateTiME1TimeBox.InputDateFormat = PriteTra.UI.VCLibDateBox.InputFormat.Date;
            this.MedServiceDateTiME1TimeBox.Location = new System.Drawing.Point(135, 62);
            this.MedServiceDateTiME1TimeBox.Name = "MedServiceDateTiME1TimeBox";
            this.MedServiceDateTiME1TimeBox.Size = new System.Drawing.Size(94, 20);
            this.MedServiceDateTiME1TimeBox.TabIndex = 41;
            // 
            // MedServiceDateTiMEDateBox
            // 
            this.MedServiceDateTiMEDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.MedServiceDateTiMEDateBox.EditTextInShortDateFromat = true;
            this.MedServiceDateTiMEDateBox.Location = new System.Drawing.Point(7, 62);
            this.MedServiceDateTiMEDateBox.Name = "MedServiceDateTiMEDateBox";
            this.MedServiceDateTiMEDateBox.Size = new System.Drawing.Size(121, 20);
            this.MedServiceDateTiMEDateBox.TabIndex = 40;
            // 
            // CdaMedServiceOnkoForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
            this.Controls.Add(this.MedServiceDateTiME1TimeBox);
            this.Controls.Add(this.MedServiceDateTiMEDateBox);
            this.Controls.Add(this.EhrRusNbpeonsbp4Label);
            this.Controls.Add(this.EhrRus5p7qt9v2nbVCLibLinkBox);
            this.Controls.Add(this.QuantityLabel);
            this.FetchMode = PriteTra.UI.FetchMode.None;
            this.MaximumSize = new System.Drawing.Size(391, 93);
            this.Name = "CdaMedServiceOnkoForm";
            this.Size = new System.Drawing.Size(391, 93);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
