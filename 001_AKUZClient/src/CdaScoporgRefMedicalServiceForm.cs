/*
 * A referral panel where a drop-down picks the referral purpose, and three link boxes hold one
 * linked object per purpose. CustomInitControls binds all four controls to fields of the record.
 * When the selection changes, the handler enables only the link box whose position matches the
 * selected index; the designer creates all three disabled. IsValid runs the base checks first and
 * then requires the link for the selected index to be filled, showing an error box otherwise. Both
 * methods rely on the same mapping: 0 is consultation, 1 is laboratory and 2 is instrumental.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using PriteTra.UI;

namespace AKUZ.Client
{
    public class CdaScoporgRefMedicalServiceForm : AKUZDataForm
    {
        private PriteTra.UI.VCLibLinkBox EhrRusCncm76clkeVCLibLinkBox;
        private PriteTra.UI.VCLibLinkBox EhrRusRe5497lfe4VCLibLinkBox;
        private PriteTra.UI.VCLibLinkBox EhrRusQbreemvdruVCLibLinkBox;
        private PriteTra.UI.DbcComboBoxTbl Referral_TypeDbcComboBoxTbl;
        private System.Windows.Forms.Label EhrRusCncm76clkeLabel;
        private System.Windows.Forms.Label EhrRusRe5497lfe4Label;
        private System.Windows.Forms.Label EhrRusQbreemvdruLabel;
        private System.Windows.Forms.Label Refferal_TypeLabel;
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Casts the base form's current data object to this record type; any other type throws
        /// InvalidCastException when read.
        /// </summary>
        private AKUZ.Entities.CDA_SCOPORG_REF_MEDICAL_SERVICE CdaScoporgRefMedicalServiceSection
        {
            get { return (AKUZ.Entities.CDA_SCOPORG_REF_MEDICAL_SERVICE)DataObjectAtPath; }
        }
        public CdaScoporgRefMedicalServiceForm()
            : base()
        {
            InitializeComponent();
        }

        protected override void CustomInitControls()
        {
            EhrRusCncm76clkeVCLibLinkBox.SetDataPath(AKUZ.Entities.CDA_SCOPORG_REF_MEDICAL_SERVICE.sipEhrRusCncm76clke);
            Connect(EhrRusCncm76clkeVCLibLinkBox);
            EhrRusRe5497lfe4VCLibLinkBox.SetDataPath(AKUZ.Entities.CDA_SCOPORG_REF_MEDICAL_SERVICE.sipEhrRusRe5497lfe4);
            Connect(EhrRusRe5497lfe4VCLibLinkBox);
            EhrRusQbreemvdruVCLibLinkBox.SetDataPath(AKUZ.Entities.CDA_SCOPORG_REF_MEDICAL_SERVICE.sipEhrRusQbreemvdru);
            Connect(EhrRusQbreemvdruVCLibLinkBox);
            Referral_TypeDbcComboBoxTbl.SetDataPath(AKUZ.Entities.CDA_SCOPORG_REF_MEDICAL_SERVICE.sichReferral_Type);
            Connect(Referral_TypeDbcComboBoxTbl);
        }

        /// <summary>
        /// Returns false at once if base validation fails, with no message box from here. Otherwise
        /// only the link matching SelectedIndex is checked. For example, index 1 with
        /// EhrRusRe5497lfe4 unset shows the laboratory message and returns false, even if the other
        /// two links are filled. An index outside 0 to 2, such as -1 with nothing selected, adds no
        /// check and keeps the base result.
        /// </summary>
        public override bool IsValid() {
            bool retVal = base.IsValid();
            if (retVal) {
              // All three links are read before the switch, although only one of them is tested
              // for any index.
              EHR.Entities.EHR_RUS_CNCM76CLKE ehrRusCncm76clke
                 = CdaScoporgRefMedicalServiceSection.EhrRusCncm76clke;
              EHR.Entities.EHR_RUS_RE5497LFE4 ehrRusRe5497lfe4
                 = CdaScoporgRefMedicalServiceSection.EhrRusRe5497lfe4;
              EHR.Entities.EHR_RUS_QBREEMVDRU ehrRusQbreemvdru
                 = CdaScoporgRefMedicalServiceSection.EhrRusQbreemvdru;
              switch (Referral_TypeDbcComboBoxTbl.SelectedIndex) {
                 case 0:
                    if (ehrRusCncm76clke == null) {
                      MessageBox.Show("Выберите тип консультации.\n",
                         "Ошибка", MessageBoxButtons.OK, MessageBoxIcon.Error);
                      retVal = false;
                    }
                    break;
                 case 1:
                    if (ehrRusRe5497lfe4 == null) {
                      MessageBox.Show("Выберите тип лабораторного исследования.\n",
                         "Ошибка", MessageBoxButtons.OK, MessageBoxIcon.Error);
                      retVal = false;
                    }
                    break;
                 case 2:
                    if (ehrRusQbreemvdru == null) {
                      MessageBox.Show("Выберите тип инструментального " +
                        "исследования.\n", "Ошибка", MessageBoxButtons.OK,
                        MessageBoxIcon.Error);
                      retVal = false;
                    }
                    break;
              }
            }
            return retVal;
        }

        /// <summary>
        /// Only the Enabled states change here. For an index outside 0 to 2, such as -1, no case
        /// matches and the previous states stay as they were.
        /// </summary>
        private void Referral_TypeDbcComboBoxTbl_SelectedIndexChanged(object sender, EventArgs e) {
          ComboBox cb = (ComboBox)sender;
          switch (cb.SelectedIndex) {
            case 0:
              EhrRusCncm76clkeVCLibLinkBox.Enabled = true;
              EhrRusRe5497lfe4VCLibLinkBox.Enabled = false;
              EhrRusQbreemvdruVCLibLinkBox.Enabled = false;
              break;
            case 1:
              EhrRusCncm76clkeVCLibLinkBox.Enabled = false;
              EhrRusRe5497lfe4VCLibLinkBox.Enabled = true;
              EhrRusQbreemvdruVCLibLinkBox.Enabled = false;
              break;
            case 2:
              EhrRusCncm76clkeVCLibLinkBox.Enabled = false;
              EhrRusRe5497lfe4VCLibLinkBox.Enabled = false;
              EhrRusQbreemvdruVCLibLinkBox.Enabled = true;
              break;
          }
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer container only during explicit disposal and only if it was
            // created; base.Dispose always follows.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates the three link boxes disabled, with no text entered, and attaches the selection
        /// handler. The panel's minimum and maximum heights are both 215, so it can resize only in
        /// width.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CdaScoporgRefMedicalServiceForm));
            this.EhrRusCncm76clkeLabel = new System.Windows.Forms.Label();
            this.EhrRusRe5497lfe4Label = new System.Windows.Forms.Label();
            this.EhrRusQbreemvdruLabel = new System.Windows.Forms.Label();
            this.Refferal_TypeLabel = new System.Windows.Forms.Label();
            this.EhrRusCncm76clkeVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.EhrRusRe5497lfe4VCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.EhrRusQbreemvdruVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.Referral_TypeDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // EhrRusCncm76clkeLabel
            // 
            this.EhrRusCncm76clkeLabel.AutoSize = true;
            this.EhrRusCncm76clkeLabel.BackColor = System.Drawing.Color.Transparent;
            this.EhrRusCncm76clkeLabel.Location = new System.Drawing.Point(10, 68);
            this.EhrRusCncm76clkeLabel.Name = "EhrRusCncm76clkeLabel";
            this.EhrRusCncm76clkeLabel.Size = new System.Drawing.Size(102, 13);
            this.EhrRusCncm76clkeLabel.TabIndex = 8;
            this.EhrRusCncm76clkeLabel.Text = "Тип консультации:";
            // 
            // EhrRusRe5497lfe4Label
            // 
            this.EhrRusRe5497lfe4Label.AutoSize = true;
            this.EhrRusRe5497lfe4Label.BackColor = System.Drawing.Color.Transparent;
            this.EhrRusRe5497lfe4Label.Location = new System.Drawing.Point(10, 112);
            this.EhrRusRe5497lfe4Label.Name = "EhrRusRe5497lfe4Label";
            this.EhrRusRe5497lfe4Label.Size = new System.Drawing.Size(183, 13);
            this.EhrRusRe5497lfe4Label.TabIndex = 10;
            this.EhrRusRe5497lfe4Label.Text = "Тип лабораторного исследования:";
            // 
            // EhrRusQbreemvdruLabel
            // 
            this.EhrRusQbreemvdruLabel.AutoSize = true;
            this.EhrRusQbreemvdruLabel.BackColor = System.Drawing.Color.Transparent;
            this.EhrRusQbreemvdruLabel.Location = new System.Drawing.Point(10, 156);
            this.EhrRusQbreemvdruLabel.Name = "EhrRusQbreemvdruLabel";
            this.EhrRusQbreemvdruLabel.Size = new System.Drawing.Size(207, 13);
            this.EhrRusQbreemvdruLabel.TabIndex = 12;
            this.EhrRusQbreemvdruLabel.Text = "Тип инструментального исследования:";
            // 
            // Refferal_TypeLabel
            // 
            this.Refferal_TypeLabel.AutoSize = true;
            this.Refferal_TypeLabel.BackColor = System.Drawing.Color.Transparent;
            this.Refferal_TypeLabel.Location = new System.Drawing.Point(10, 13);
            this.Refferal_TypeLabel.Name = "Refferal_TypeLabel";
            this.Refferal_TypeLabel.Size = new System.Drawing.Size(105, 13);
            this.Refferal_TypeLabel.TabIndex = 14;
            this.Refferal_TypeLabel.Text = "Цель направления:";
            // 
            // EhrRusCncm76clkeVCLibLinkBox
            // 
            this.EhrRusCncm76clkeVCLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.EhrRusCncm76clkeVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.EhrRusCncm76clkeVCLibLinkBox.Enabled = false;
            this.EhrRusCncm76clkeVCLibLinkBox.EnteredText = "";
            this.EhrRusCncm76clkeVCLibLinkBox.Location = new System.Drawing.Point(13, 86);
            this.EhrRusCncm76clkeVCLibLinkBox.Name = "EhrRusCncm76clkeVCLibLinkBox";
            this.EhrRusCncm76clkeVCLibLinkBox.Size = new System.Drawing.Size(379, 20);
            this.EhrRusCncm76clkeVCLibLinkBox.TabIndex = 9;
            // 
            // EhrRusRe5497lfe4VCLibLinkBox
            // 
            this.EhrRusRe5497lfe4VCLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.EhrRusRe5497lfe4VCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.EhrRusRe5497lfe4VCLibLinkBox.Enabled = false;
            this.EhrRusRe5497lfe4VCLibLinkBox.EnteredText = "";
            this.EhrRusRe5497lfe4VCLibLinkBox.Location = new System.Drawing.Point(13, 130);
            this.EhrRusRe5497lfe4VCLibLinkBox.Name = "EhrRusRe5497lfe4VCLibLinkBox";
            this.EhrRusRe5497lfe4VCLibLinkBox.Size = new System.Drawing.Size(379, 20);
            this.EhrRusRe5497lfe4VCLibLinkBox.TabIndex = 11;
            // 
            // EhrRusQbreemvdruVCLibLinkBox
            // 
            this.EhrRusQbreemvdruVCLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.EhrRusQbreemvdruVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.EhrRusQbreemvdruVCLibLinkBox.Enabled = false;
            this.EhrRusQbreemvdruVCLibLinkBox.EnteredText = "";
            this.EhrRusQbreemvdruVCLibLinkBox.Location = new System.Drawing.Point(13, 174);
            this.EhrRusQbreemvdruVCLibLinkBox.Name = "EhrRusQbreemvdruVCLibLinkBox";
            this.EhrRusQbreemvdruVCLibLinkBox.Size = new System.Drawing.Size(379, 20);
            this.EhrRusQbreemvdruVCLibLinkBox.TabIndex = 13;
            // 
            // Referral_TypeDbcComboBoxTbl
            // 
            this.Referral_TypeDbcComboBoxTbl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.Referral_TypeDbcComboBoxTbl.ChoiceAttributeMode = true;
            this.Referral_TypeDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Referral_TypeDbcComboBoxTbl.FormattingEnabled = true;
            this.Referral_TypeDbcComboBoxTbl.Location = new System.Drawing.Point(13, 31);
            this.Referral_TypeDbcComboBoxTbl.Name = "Referral_TypeDbcComboBoxTbl";
            this.Referral_TypeDbcComboBoxTbl.Size = new System.Drawing.Size(379, 21);
            this.Referral_TypeDbcComboBoxTbl.TabIndex = 15;
            this.Referral_TypeDbcComboBoxTbl.SelectedIndexChanged += new System.EventHandler(this.Referral_TypeDbcComboBoxTbl_SelectedIndexChanged);
            // 
            // CdaScoporgRefMedicalServiceForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = Color.Transparent;
            this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
            this.Controls.Add(this.EhrRusCncm76clkeLabel);
            this.Controls.Add(this.EhrRusCncm76clkeVCLibLinkBox);
            this.Controls.Add(this.EhrRusRe5497lfe4Label);
            this.Controls.Add(this.EhrRusRe5497lfe4VCLibLinkBox);
            this.Controls.Add(this.EhrRusQbreemvdruLabel);
            this.Controls.Add(this.EhrRusQbreemvdruVCLibLinkBox);
            this.Controls.Add(this.Refferal_TypeLabel);
            this.Controls.Add(this.Referral_TypeDbcComboBoxTbl);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.MaximumSize = new System.Drawing.Size(1000, 215);
            this.MinimumSize = new System.Drawing.Size(413, 215);
            this.Name = "CdaScoporgRefMedicalServiceForm";
            this.Size = new System.Drawing.Size(413, 215);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
