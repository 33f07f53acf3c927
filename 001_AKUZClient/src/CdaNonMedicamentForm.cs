/*
 * Edits a CDA_NON_MEDICAMENT record. InitializeComponent lays out four input controls: a medical
 * service link box, begin and end date boxes, and a multiline signature box. CustomInitControls
 * then binds each control to one attribute of the record through the base AKUZDataForm.
 */
namespace AKUZ.Client
{
    using AKUZ.Entities;
    using PriteTra.UI;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public class CdaNonMedicamentForm : AKUZDataForm
    {
        private IContainer components = null;
        private VCLibDateBox DateBeginVCLibDateBox;
        private Label DateBeginLabel;
        private Label DateEndLabel;
        private VCLibDateBox DateEndVCLibDateBox;
        private Label SignatureLabel;
        private DbcTextBox SignatureDbcTextBox;
        private Label MedicalServiceLabel;
        private VCLibLinkBox MedicalServiceVCLibLinkBox;

        public CdaNonMedicamentForm()
        {
            this.InitializeComponent();
        }

        protected override void CustomInitControls()
        {
            // Each control gets its attribute path before it is passed to base.Connect, so adding
            // a new bound field takes both calls in this order.
            this.DateBeginVCLibDateBox.SetDataPath(CDA_NON_MEDICAMENT.siaDateBegin);
            base.Connect(this.DateBeginVCLibDateBox);
            this.DateEndVCLibDateBox.SetDataPath(CDA_NON_MEDICAMENT.siaDateEnd);
            base.Connect(this.DateEndVCLibDateBox);
            this.SignatureDbcTextBox.SetDataPath(CDA_NON_MEDICAMENT.siaSignature);
            base.Connect(this.SignatureDbcTextBox);
            this.MedicalServiceVCLibLinkBox.SetDataPath(CDA_NON_MEDICAMENT.sipMedicalService);
            base.Connect(this.MedicalServiceVCLibLinkBox);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.DateBeginLabel = new Label();
            this.DateEndLabel = new Label();
            this.SignatureLabel = new Label();
            this.MedicalServiceLabel = new Label();
            this.DateBeginVCLibDateBox = new VCLibDateBox();
            this.DateEndVCLibDateBox = new VCLibDateBox();
            this.SignatureDbcTextBox = new DbcTextBox();
            this.MedicalServiceVCLibLinkBox = new VCLibLinkBox();
            ((ISupportInitialize) this.errorProvider).BeginInit();
            base.SuspendLayout();
            this.DateBeginLabel.AutoSize = true;
            this.DateBeginLabel.BackColor = Color.Transparent;
            this.DateBeginLabel.Location = new Point(8, 34);
            this.DateBeginLabel.Name = "DateBeginLabel";
            this.DateBeginLabel.Size = new Size(0x76, 13);
            this.DateBeginLabel.TabIndex = 0;
            this.DateBeginLabel.Text = "Дата начала лечения:";
            this.DateEndLabel.AutoSize = true;
            this.DateEndLabel.BackColor = Color.Transparent;
            this.DateEndLabel.Location = new Point(8, 0x3b);
            this.DateEndLabel.Name = "DateEndLabel";
            this.DateEndLabel.Size = new Size(0x88, 13);
            this.DateEndLabel.TabIndex = 2;
            this.DateEndLabel.Text = "Дата окончания лечения:";
            this.SignatureLabel.AutoSize = true;
            this.SignatureLabel.BackColor = Color.Transparent;
            this.SignatureLabel.Location = new Point(8, 0x55);
            this.SignatureLabel.Name = "SignatureLabel";
            this.SignatureLabel.Size = new Size(0x3e, 13);
            this.SignatureLabel.TabIndex = 4;
            this.SignatureLabel.Text = "Сигнатура:";
            this.MedicalServiceLabel.AutoSize = true;
            this.MedicalServiceLabel.BackColor = Color.Transparent;
            this.MedicalServiceLabel.Location = new Point(8, 8);
            this.MedicalServiceLabel.Name = "MedicalServiceLabel";
            this.MedicalServiceLabel.Size = new Size(0x73, 13);
            this.MedicalServiceLabel.TabIndex = 6;
            this.MedicalServiceLabel.Text = "Медицинская услуга:";
            this.DateBeginVCLibDateBox.BorderStyle = BorderStyle.FixedSingle;
            this.DateBeginVCLibDateBox.EditTextInShortDateFromat = true;
            this.DateBeginVCLibDateBox.Location = new Point(0xbf, 0x1f);
            this.DateBeginVCLibDateBox.Name = "DateBeginVCLibDateBox";
            this.DateBeginVCLibDateBox.Size = new Size(0x8f, 20);
            this.DateBeginVCLibDateBox.TabIndex = 1;
            this.DateEndVCLibDateBox.BorderStyle = BorderStyle.FixedSingle;
            this.DateEndVCLibDateBox.EditTextInShortDateFromat = true;
            this.DateEndVCLibDateBox.Location = new Point(0xbf, 0x39);
            this.DateEndVCLibDateBox.Name = "DateEndVCLibDateBox";
            this.DateEndVCLibDateBox.Size = new Size(0x8f, 20);
            this.DateEndVCLibDateBox.TabIndex = 2;
            this.SignatureDbcTextBox.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.SignatureDbcTextBox.Location = new Point(0xbf, 0x53);
            this.SignatureDbcTextBox.Multiline = true;
            this.SignatureDbcTextBox.Name = "SignatureDbcTextBox";
            this.SignatureDbcTextBox.Size = new Size(0x128, 0x4a);
            this.SignatureDbcTextBox.TabIndex = 3;
            this.MedicalServiceVCLibLinkBox.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.MedicalServiceVCLibLinkBox.BorderStyle = BorderStyle.FixedSingle;
            this.MedicalServiceVCLibLinkBox.EnteredText = "";
            this.MedicalServiceVCLibLinkBox.Location = new Point(0xbf, 5);
            this.MedicalServiceVCLibLinkBox.Name = "MedicalServiceVCLibLinkBox";
            this.MedicalServiceVCLibLinkBox.Size = new Size(0x128, 20);
            this.MedicalServiceVCLibLinkBox.TabIndex = 0;
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            this.BackgroundImage = Properties.Resources.formFon;
            this.BackgroundImageLayout = ImageLayout.Stretch;
            base.Controls.Add(this.DateBeginLabel);
            base.Controls.Add(this.DateBeginVCLibDateBox);
            base.Controls.Add(this.DateEndLabel);
            base.Controls.Add(this.DateEndVCLibDateBox);
            base.Controls.Add(this.SignatureLabel);
            base.Controls.Add(this.SignatureDbcTextBox);
            base.Controls.Add(this.MedicalServiceLabel);
            base.Controls.Add(this.MedicalServiceVCLibLinkBox);
            base.FetchMode = FetchMode.Default;
            this.MinimumSize = new Size(490, 160);
            base.Name = "CdaNonMedicamentForm";
            base.Size = new Size(490, 160);
            ((ISupportInitialize) this.errorProvider).EndInit();
            base.ResumeLayout(false);
            base.PerformLayout();
        }

        /// <summary>
        /// Typed view of the object the base form is editing. The cast throws InvalidCastException
        /// if DataObjectAtPath holds any other type.
        /// </summary>
        private CDA_NON_MEDICAMENT CdaNonMedicament =>
            ((CDA_NON_MEDICAMENT) base.DataObjectAtPath);
    }
}
