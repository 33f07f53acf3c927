/*
 * A fixed-size WinForms data form that edits one payment-source entity record through nine
 * labelled editors: four link boxes, three text boxes and two date boxes. The constructor builds
 * and lays out the controls in InitializeComponent. The CustomInitControls override then binds
 * each editor to one member of the entity and passes it to the base form's Connect. The edited
 * record itself is reached through the base class's DataObjectAtPath.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace AKUZ.Client
{
    /// <summary>
    /// Форма объекта "Источник оплаты медицинских услуг"
    /// </summary>
    public class CdaSectionDspPaymentSourceForm : AKUZDataForm
    {
        /// <summary>
        /// Disposed in Dispose only when it is not null.
        /// </summary>
        private IContainer components;

        /// <summary>
        /// The editors sit in one column at x = 333. Each row is 25 px below the previous one (y =
        /// 12, 37, … 212), and tab order 0–8 follows this field order.
        /// </summary>
        private PriteTra.UI.VCLibLinkBox EhrRus8bbd9qiel9VCLibLinkBox;
        private PriteTra.UI.VCLibLinkBox EhrRusTlnrcvoj09VCLibLinkBox;
        private PriteTra.UI.VCLibLinkBox EhrRusBol18hmunfVCLibLinkBox;
        private PriteTra.UI.DbcTextBox SerialDbcTextBox;
        private PriteTra.UI.DbcTextBox NumberDbcTextBox;
        private PriteTra.UI.DbcTextBox INNDbcTextBox;
        private PriteTra.UI.VCLibDateBox DocDateBeginVCLibDateBox;
        private PriteTra.UI.VCLibDateBox DocDateEndVCLibDateBox;
        private PriteTra.UI.VCLibLinkBox EhrRusMdn366VCLibLinkBox;

        /// <summary>
        /// Each label is at x = 16 and 4 px lower than its editor, for example 16 against 12 for
        /// the first row.
        /// </summary>
        private global::System.Windows.Forms.Label EhrRus8bbd9qiel9Label;
        private global::System.Windows.Forms.Label EhrRusTlnrcvoj09Label;
        private global::System.Windows.Forms.Label EhrRusBol18hmunfLabel;
        private global::System.Windows.Forms.Label SerialLabel;
        private global::System.Windows.Forms.Label NumberLabel;
        private global::System.Windows.Forms.Label INNLabel;
        private global::System.Windows.Forms.Label DocDateBeginLabel;
        private global::System.Windows.Forms.Label DocDateEndLabel;
        private global::System.Windows.Forms.Label EhrRusMdn366Label;

        /// <summary>
        /// Casts the base form's current data object to the entity type. A data object of any other
        /// type makes the cast throw InvalidCastException.
        /// </summary>
        private AKUZ.Entities.CDA_SECTION_DSP_PAYMENT_SOURCE CdaSectionDspPaymentSource { get { return (AKUZ.Entities.CDA_SECTION_DSP_PAYMENT_SOURCE)base.DataObjectAtPath; } }

        /// <summary>
        /// Конструктор формы
        /// </summary>
        public CdaSectionDspPaymentSourceForm() : base()
        {
            // Creates every control field that CustomInitControls later dereferences.
            InitializeComponent();
        }

        /// <summary>
        /// Инициализация контролов
        /// </summary>
        protected override void CustomInitControls()
        {
            // For each editor, SetDataPath first names the entity member it shows, then Connect
            // registers it with the base form. The pattern repeats for all nine editors.
            EhrRus8bbd9qiel9VCLibLinkBox.SetDataPath(AKUZ.Entities.CDA_SECTION_DSP_PAYMENT_SOURCE.sipEhrRus8bbd9qiel9);
            Connect(EhrRus8bbd9qiel9VCLibLinkBox);

            EhrRusTlnrcvoj09VCLibLinkBox.SetDataPath(AKUZ.Entities.CDA_SECTION_DSP_PAYMENT_SOURCE.sipEhrRusTlnrcvoj09);
            Connect(EhrRusTlnrcvoj09VCLibLinkBox);

            EhrRusBol18hmunfVCLibLinkBox.SetDataPath(AKUZ.Entities.CDA_SECTION_DSP_PAYMENT_SOURCE.sipEhrRusBol18hmunf);
            Connect(EhrRusBol18hmunfVCLibLinkBox);

            SerialDbcTextBox.SetDataPath(AKUZ.Entities.CDA_SECTION_DSP_PAYMENT_SOURCE.siaSerial);
            Connect(SerialDbcTextBox);

            NumberDbcTextBox.SetDataPath(AKUZ.Entities.CDA_SECTION_DSP_PAYMENT_SOURCE.siaNumber);
            Connect(NumberDbcTextBox);

            INNDbcTextBox.SetDataPath(AKUZ.Entities.CDA_SECTION_DSP_PAYMENT_SOURCE.siaINN);
            Connect(INNDbcTextBox);

            DocDateBeginVCLibDateBox.SetDataPath(AKUZ.Entities.CDA_SECTION_DSP_PAYMENT_SOURCE.siaDocDateBegin);
            Connect(DocDateBeginVCLibDateBox);

            DocDateEndVCLibDateBox.SetDataPath(AKUZ.Entities.CDA_SECTION_DSP_PAYMENT_SOURCE.siaDocDateEnd);
            Connect(DocDateEndVCLibDateBox);

            EhrRusMdn366VCLibLinkBox.SetDataPath(AKUZ.Entities.CDA_SECTION_DSP_PAYMENT_SOURCE.sipEhrRusMdn366);
            Connect(EhrRusMdn366VCLibLinkBox);
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Only an explicit dispose releases the container; a finalizer-driven call skips
            // managed cleanup.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            // Runs whether or not disposing is true, so the base form always gets its own cleanup
            // call.
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.EhrRus8bbd9qiel9Label = new System.Windows.Forms.Label();
            this.EhrRusTlnrcvoj09Label = new System.Windows.Forms.Label();
            this.EhrRusBol18hmunfLabel = new System.Windows.Forms.Label();
            this.SerialLabel = new System.Windows.Forms.Label();
            this.NumberLabel = new System.Windows.Forms.Label();
            this.INNLabel = new System.Windows.Forms.Label();
            this.DocDateBeginLabel = new System.Windows.Forms.Label();
            this.DocDateEndLabel = new System.Windows.Forms.Label();
            this.EhrRusMdn366Label = new System.Windows.Forms.Label();

            this.EhrRus8bbd9qiel9VCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.EhrRusTlnrcvoj09VCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.EhrRusBol18hmunfVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.SerialDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.NumberDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.INNDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.DocDateBeginVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.DocDateEndVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.EhrRusMdn366VCLibLinkBox = new PriteTra.UI.VCLibLinkBox();

            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // EhrRus8bbd9qiel9Label
            // 
            this.EhrRus8bbd9qiel9Label.AutoSize = true;
            this.EhrRus8bbd9qiel9Label.Location = new System.Drawing.Point(16, 16);
            this.EhrRus8bbd9qiel9Label.Name = "EhrRus8bbd9qiel9Label";
            this.EhrRus8bbd9qiel9Label.Size = new System.Drawing.Size(219, 13);
            this.EhrRus8bbd9qiel9Label.TabIndex = 4;
            this.EhrRus8bbd9qiel9Label.Text = "Источники оплаты медицинской помощи:";
            // 
            // EhrRusTlnrcvoj09Label
            // 
            this.EhrRusTlnrcvoj09Label.AutoSize = true;
            this.EhrRusTlnrcvoj09Label.Location = new System.Drawing.Point(16, 41);
            this.EhrRusTlnrcvoj09Label.Name = "EhrRusTlnrcvoj09Label";
            this.EhrRusTlnrcvoj09Label.Size = new System.Drawing.Size(157, 13);
            this.EhrRusTlnrcvoj09Label.TabIndex = 6;
            this.EhrRusTlnrcvoj09Label.Text = "Типы документов оснований:";
            // 
            // EhrRusBol18hmunfLabel
            // 
            this.EhrRusBol18hmunfLabel.AutoSize = true;
            this.EhrRusBol18hmunfLabel.Location = new System.Drawing.Point(16, 66);
            this.EhrRusBol18hmunfLabel.Name = "EhrRusBol18hmunfLabel";
            this.EhrRusBol18hmunfLabel.Size = new System.Drawing.Size(298, 13);
            this.EhrRusBol18hmunfLabel.TabIndex = 8;
            this.EhrRusBol18hmunfLabel.Text = "Виды полиса обязательного медицинского страхования:";
            // 
            // SerialLabel
            //
            this.SerialLabel.AutoSize = true;
            this.SerialLabel.Location = new System.Drawing.Point(16, 91);
            this.SerialLabel.Name = "SerialLabel";
            this.SerialLabel.Size = new System.Drawing.Size(98, 13);
            this.SerialLabel.TabIndex = 10;
            this.SerialLabel.Text = "Серия документа:";
            // 
            // NumberLabel
            //
            this.NumberLabel.AutoSize = true;
            this.NumberLabel.Location = new System.Drawing.Point(16, 116);
            this.NumberLabel.Name = "NumberLabel";
            this.NumberLabel.Size = new System.Drawing.Size(101, 13);
            this.NumberLabel.TabIndex = 12;
            this.NumberLabel.Text = "Номер документа:";
            // 
            // INNLabel
            // 
            this.INNLabel.AutoSize = true;
            this.INNLabel.Location = new System.Drawing.Point(16, 141);
            this.INNLabel.Name = "INNLabel";
            this.INNLabel.Size = new System.Drawing.Size(34, 13);
            this.INNLabel.TabIndex = 14;
            this.INNLabel.Text = "ИНН:";
            // 
            // DocDateBeginLabel
            // 
            this.DocDateBeginLabel.AutoSize = true;
            this.DocDateBeginLabel.Location = new System.Drawing.Point(16, 166);
            this.DocDateBeginLabel.Name = "DocDateBeginLabel";
            this.DocDateBeginLabel.Size = new System.Drawing.Size(181, 13);
            this.DocDateBeginLabel.TabIndex = 16;
            this.DocDateBeginLabel.Text = "Дата начала действия документа:";
            // 
            // DocDateEndLabel
            // 
            this.DocDateEndLabel.AutoSize = true;
            this.DocDateEndLabel.Location = new System.Drawing.Point(16, 191);
            this.DocDateEndLabel.Name = "DocDateEndLabel";
            this.DocDateEndLabel.Size = new System.Drawing.Size(176, 13);
            this.DocDateEndLabel.TabIndex = 18;
            this.DocDateEndLabel.Text = "Дата конца действия документа:";
            // 
            // EhrRusMdn366Label
            // 
            this.EhrRusMdn366Label.AutoSize = true;
            this.EhrRusMdn366Label.Location = new System.Drawing.Point(16, 216);
            this.EhrRusMdn366Label.Name = "EhrRusMdn366Label";
            this.EhrRusMdn366Label.Size = new System.Drawing.Size(284, 13);
            this.EhrRusMdn366Label.TabIndex = 20;
            this.EhrRusMdn366Label.Text = "Реестр страховых медицинских организаций (ФОМС):";
            // 
            // EhrRus8bbd9qiel9VCLibLinkBox
            // 
            this.EhrRus8bbd9qiel9VCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.EhrRus8bbd9qiel9VCLibLinkBox.EnteredText = "";
            this.EhrRus8bbd9qiel9VCLibLinkBox.Location = new System.Drawing.Point(333, 12);
            this.EhrRus8bbd9qiel9VCLibLinkBox.Name = "EhrRus8bbd9qiel9VCLibLinkBox";
            this.EhrRus8bbd9qiel9VCLibLinkBox.Size = new System.Drawing.Size(224, 20);
            this.EhrRus8bbd9qiel9VCLibLinkBox.TabIndex = 0;
            // 
            // EhrRusTlnrcvoj09VCLibLinkBox
            // 
            this.EhrRusTlnrcvoj09VCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.EhrRusTlnrcvoj09VCLibLinkBox.EnteredText = "";
            this.EhrRusTlnrcvoj09VCLibLinkBox.Location = new System.Drawing.Point(333, 37);
            this.EhrRusTlnrcvoj09VCLibLinkBox.Name = "EhrRusTlnrcvoj09VCLibLinkBox";
            this.EhrRusTlnrcvoj09VCLibLinkBox.Size = new System.Drawing.Size(224, 20);
            this.EhrRusTlnrcvoj09VCLibLinkBox.TabIndex = 1;
            // 
            // EhrRusBol18hmunfVCLibLinkBox
            // 
            this.EhrRusBol18hmunfVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.EhrRusBol18hmunfVCLibLinkBox.EnteredText = "";
            this.EhrRusBol18hmunfVCLibLinkBox.Location = new System.Drawing.Point(333, 62);
            this.EhrRusBol18hmunfVCLibLinkBox.Name = "EhrRusBol18hmunfVCLibLinkBox";
            this.EhrRusBol18hmunfVCLibLinkBox.Size = new System.Drawing.Size(224, 20);
            this.EhrRusBol18hmunfVCLibLinkBox.TabIndex = 2;
            // 
            // SerialDbcTextBox
            // 
            this.SerialDbcTextBox.Location = new System.Drawing.Point(333, 87);
            this.SerialDbcTextBox.Name = "SerialDbcTextBox";
            this.SerialDbcTextBox.Size = new System.Drawing.Size(224, 20);
            this.SerialDbcTextBox.TabIndex = 3;
            // 
            // NumberDbcTextBox
            // 
            this.NumberDbcTextBox.Location = new System.Drawing.Point(333, 112);
            this.NumberDbcTextBox.Name = "NumberDbcTextBox";
            this.NumberDbcTextBox.Size = new System.Drawing.Size(224, 20);
            this.NumberDbcTextBox.TabIndex = 4;
            // 
            // INNDbcTextBox
            // 
            this.INNDbcTextBox.Location = new System.Drawing.Point(333, 137);
            this.INNDbcTextBox.Name = "INNDbcTextBox";
            this.INNDbcTextBox.Size = new System.Drawing.Size(224, 20);
            this.INNDbcTextBox.TabIndex = 5;
            // 
            // DocDateBeginVCLibDateBox
            // 
            this.DocDateBeginVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.DocDateBeginVCLibDateBox.EditTextInShortDateFromat = true;
            this.DocDateBeginVCLibDateBox.Location = new System.Drawing.Point(333, 162);
            this.DocDateBeginVCLibDateBox.Name = "DocDateBeginVCLibDateBox";
            this.DocDateBeginVCLibDateBox.Size = new System.Drawing.Size(120, 20);
            this.DocDateBeginVCLibDateBox.TabIndex = 6;
            // 
            // DocDateEndVCLibDateBox
            // 
            this.DocDateEndVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.DocDateEndVCLibDateBox.EditTextInShortDateFromat = true;
            this.DocDateEndVCLibDateBox.Location = new System.Drawing.Point(333, 187);
            this.DocDateEndVCLibDateBox.Name = "DocDateEndVCLibDateBox";
            this.DocDateEndVCLibDateBox.Size = new System.Drawing.Size(120, 20);
            this.DocDateEndVCLibDateBox.TabIndex = 7;

            this.EhrRusMdn366VCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.EhrRusMdn366VCLibLinkBox.EnteredText = "";
            this.EhrRusMdn366VCLibLinkBox.Location = new System.Drawing.Point(333, 212);
            this.EhrRusMdn366VCLibLinkBox.Name = "EhrRusMdn366VCLibLinkBox";
            this.EhrRusMdn366VCLibLinkBox.Size = new System.Drawing.Size(224, 20);
            this.EhrRusMdn366VCLibLinkBox.TabIndex = 8;
            // 
            // CdaSectionDspPaymentSourceForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
            this.Controls.Add(this.EhrRus8bbd9qiel9Label);
            this.Controls.Add(this.EhrRus8bbd9qiel9VCLibLinkBox);

            this.Controls.Add(this.EhrRusTlnrcvoj09Label);
            this.Controls.Add(this.EhrRusTlnrcvoj09VCLibLinkBox);

            this.Controls.Add(this.EhrRusBol18hmunfLabel);
            this.Controls.Add(this.EhrRusBol18hmunfVCLibLinkBox);

            this.Controls.Add(this.SerialLabel);
            this.Controls.Add(this.SerialDbcTextBox);

            this.Controls.Add(this.NumberLabel);
            this.Controls.Add(this.NumberDbcTextBox);

            this.Controls.Add(this.INNLabel);
            this.Controls.Add(this.INNDbcTextBox);

            this.Controls.Add(this.DocDateBeginLabel);
            this.Controls.Add(this.DocDateBeginVCLibDateBox);

            this.Controls.Add(this.DocDateEndLabel);
            this.Controls.Add(this.DocDateEndVCLibDateBox);

            this.Controls.Add(this.EhrRusMdn366Label);
            this.Controls.Add(this.EhrRusMdn366VCLibLinkBox);

            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.MaximumSize = new System.Drawing.Size(597, 270);
            this.MinimumSize = new System.Drawing.Size(597, 270);
            this.Name = "CdaSectionDspPaymentSourceForm";
            this.Size = new System.Drawing.Size(597, 270);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
