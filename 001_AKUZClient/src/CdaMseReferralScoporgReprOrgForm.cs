/*
 * Edits the representative medical organisation record: a reference to the organisation register,
 * a phone number and an optional nested address. CustomInitControls binds each editor to its
 * attribute, including an OrgAddressForm sub-form bound to OrgAddress. RefreshData first loads the
 * bound controls, then updates the add/remove link label and its enabled state. Clicking the link
 * creates or drops the ORG_ADDRESS object, refreshes the sub-form and marks the form dirty.
 */
using System;
using System.Drawing;
using System.ComponentModel;

using System.Windows.Forms;
using PriteTra.Expression;
using PriteTra.UI.Common;
using PriteTra.UI;
using AKUZ.Entities;
using PriteTra.Client;

namespace AKUZ.Client
{
    /// <summary>
    /// Форма: сведения о медицинской организации (представитель).
    /// </summary>
    public class CdaMseReferralScoporgReprOrgForm : AKUZDataForm
    {
        private IContainer components;
        private PriteTra.UI.VCLibLinkBox EhrRusMdr308VCLibLinkBox;
        private System.Windows.Forms.Label EhrRusMdr308Label;
        private System.Windows.Forms.Label PhoneLabel;
        private PriteTra.UI.DbcTextBox PhoneDbcTextBox;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.LinkLabel addressLinkLabel;
        private OrgAddressForm AddressForm;

        #region Свойства
        /// <summary>
        /// Typed view of the bound record. It is read again on each access, so it reflects the
        /// object currently at the data path.
        /// </summary>
        private CDA_MSE_REFERRAL_SCOPORG_REPR_ORG CdaMseReferralScoporgReprOrg
        {
            get { return (CDA_MSE_REFERRAL_SCOPORG_REPR_ORG)DataObjectAtPath; }
        }

        #endregion
        public CdaMseReferralScoporgReprOrgForm()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
        }

        #region CustomInitControls
        protected override void CustomInitControls()
        {
            EhrRusMdr308VCLibLinkBox.SetDataPath((Step)CDA_MSE_REFERRAL_SCOPORG_REPR_ORG.sipEhrRusMdr308);
            // The register lookup prefers entries whose department name equals the fixed constant.
            // This is a preferred filter, not a restriction on what can be linked.
            EhrRusMdr308VCLibLinkBox.PreferredFilter = new Criterion(EHR.Entities.EHR_RUS_MDR308.siamoDeptName, new ConstOperand("Министерство труда и социальной защиты Российской Федерации"));
            Connect(EhrRusMdr308VCLibLinkBox);

            PhoneDbcTextBox.SetDataPath((Step)CDA_MSE_REFERRAL_SCOPORG_REPR_ORG.siaPhone);
            Connect(PhoneDbcTextBox);

            // The nested address form is bound to the OrgAddress reference path and shows the
            // address object when one exists.
            AddressForm.SetDataPath((Step)CDA_MSE_REFERRAL_SCOPORG_REPR_ORG.sipOrgAddress);
            Connect(AddressForm);
        }
        #endregion CustomInitControls

        #region RefreshData
        /// <summary> перенос данных в компоненты </summary>
        override public void RefreshData()
        {
            // The base refresh runs first, so the label text and enabled state below are based on
            // the record just loaded.
            base.RefreshData();

            SetAddressLinkLabelText();
            SetEnabledOfNonDbcControls();
        }
        #endregion RefreshData

        #region Методы

        #region Work
        #region Адрес
        private void addressLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                // Toggles the address: when it is null, a new ORG_ADDRESS is created from the
                // record's Apartment; otherwise the existing reference is cleared. The label and
                // sub-form are then refreshed so they match the new state.
                CdaMseReferralScoporgReprOrg.OrgAddress = CdaMseReferralScoporgReprOrg.OrgAddress == null ? ORG_ADDRESS.GetInstance(true, CdaMseReferralScoporgReprOrg.Apartment) : null;
                SetAddressLinkLabelText();
                AddressForm.RefreshData();

                // The address change is made in code rather than through a bound control, so the
                // form is marked dirty explicitly.
                SetDirty();
            }
            catch (Exception ex)
            {
                // Any failure while toggling is passed to the shared exception handler instead of
                // leaving the click handler.
                ExceptionHandler.Catch(ex);
            }
        }
        #endregion Адрес

        #endregion Work

        #region Private
        #region SetEnabledOfNonDbcControls
        /// <summary>
        /// установка свойства Enabled для немаппинговых компонентов
        /// </summary>
        private void SetEnabledOfNonDbcControls()
        {
            // The link label is not a data-bound control, so it is disabled by hand in read-only
            // mode.
            addressLinkLabel.Enabled = !ForceReadOnly;
        }
        #endregion SetEnabledOfNonDbcControls

        #region SetAddressLinkLabelText
        /// <summary>
        /// Установка текста элемента ссылки, созлающего/удаляющего форму записи.
        /// </summary>
        private void SetAddressLinkLabelText()
        {
            // The label reads "удалить" (remove) when an address exists and "добавить" (add) when
            // it does not.
            addressLinkLabel.Text = CdaMseReferralScoporgReprOrg.OrgAddress != null ? "удалить" : "добавить";
        }
        #endregion SetAddressLinkLabelText

        #endregion Private

        #endregion Методы

        #region Dispose
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion Dispose

        #region Windows.Form Designer generated code
        /// <summary>
        /// The address link label is placed at y=0 inside groupBox2, on the group box's caption
        /// row.
        /// </summary>
        private void InitializeComponent()
        {
            this.EhrRusMdr308Label = new System.Windows.Forms.Label();
            this.EhrRusMdr308VCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.PhoneLabel = new System.Windows.Forms.Label();
            this.PhoneDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.addressLinkLabel = new System.Windows.Forms.LinkLabel();
            this.AddressForm = new OrgAddressForm();
            
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // EhrRusMdr308Label
            // 
            this.EhrRusMdr308Label.AutoSize = true;
            this.EhrRusMdr308Label.Location = new System.Drawing.Point(6, 11);
            this.EhrRusMdr308Label.Name = "EhrRusMdr308Label";
            this.EhrRusMdr308Label.Size = new System.Drawing.Size(166, 13);
            this.EhrRusMdr308Label.TabIndex = 0;
            this.EhrRusMdr308Label.Text = "Регистр мед. организаций РФ:";
            // 
            // EhrRusMdr308VCLibLinkBox
            // 
            this.EhrRusMdr308VCLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.EhrRusMdr308VCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.EhrRusMdr308VCLibLinkBox.EnteredText = "";
            this.EhrRusMdr308VCLibLinkBox.Location = new System.Drawing.Point(178, 8);
            this.EhrRusMdr308VCLibLinkBox.Name = "EhrRusMdr308VCLibLinkBox";
            this.EhrRusMdr308VCLibLinkBox.Size = new System.Drawing.Size(496, 20);
            this.EhrRusMdr308VCLibLinkBox.TabIndex = 1;
            // 
            // PhoneLabel
            // 
            this.PhoneLabel.AutoSize = true;
            this.PhoneLabel.Location = new System.Drawing.Point(6, 37);
            this.PhoneLabel.Name = "PhoneLabel";
            this.PhoneLabel.Size = new System.Drawing.Size(164, 13);
            this.PhoneLabel.TabIndex = 5;
            this.PhoneLabel.Text = "Номер телефона организации:";
            // 
            // PhoneDbcTextBox
            // 
            this.PhoneDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.PhoneDbcTextBox.Location = new System.Drawing.Point(178, 34);
            this.PhoneDbcTextBox.Name = "PhoneDbcTextBox";
            this.PhoneDbcTextBox.Size = new System.Drawing.Size(235, 20);
            this.PhoneDbcTextBox.TabIndex = 31;
            // 
            // groupBox2
            // 
            this.groupBox2.BackColor = System.Drawing.Color.Transparent;
            this.groupBox2.Controls.Add(this.addressLinkLabel);
            this.groupBox2.Controls.Add(this.AddressForm);
            this.groupBox2.Location = new System.Drawing.Point(9, 60);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(665, 141);
            this.groupBox2.TabIndex = 32;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Адрес организации\u3164\u3164\u3164\u3164\u3164";
            // 
            // addressLinkLabel
            // 
            this.addressLinkLabel.AutoSize = true;
            this.addressLinkLabel.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.addressLinkLabel.Location = new System.Drawing.Point(113, 0);
            this.addressLinkLabel.Name = "addressLinkLabel";
            this.addressLinkLabel.Size = new System.Drawing.Size(54, 13);
            this.addressLinkLabel.TabIndex = 0;
            this.addressLinkLabel.TabStop = true;
            this.addressLinkLabel.Text = "добавить";
            this.addressLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.addressLinkLabel_LinkClicked);
            // 
            // AddressForm
            // 
            this.AddressForm.DisplayAttributes = null;
            this.AddressForm.DisplayFormat = null;
            this.AddressForm.Dock = System.Windows.Forms.DockStyle.Fill;
            this.AddressForm.InModalState = false;
            this.AddressForm.IsolationLevel = System.Data.IsolationLevel.Unspecified;
            this.AddressForm.Location = new System.Drawing.Point(3, 16);
            this.AddressForm.MaximumSize = new System.Drawing.Size(659, 120);
            this.AddressForm.MinimumSize = new System.Drawing.Size(659, 120);
            this.AddressForm.Name = "AddressForm";
            this.AddressForm.ShowErrorsForm = true;
            this.AddressForm.Size = new System.Drawing.Size(659, 120);
            this.AddressForm.TabIndex = 1;
            this.AddressForm.UseFrontPercent = false;
            // 
            // CdaMseReferralScoporgReprOrgForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.PhoneDbcTextBox);
            this.Controls.Add(this.EhrRusMdr308Label);
            this.Controls.Add(this.EhrRusMdr308VCLibLinkBox);
            
            this.Controls.Add(this.PhoneLabel);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.MaximumSize = new System.Drawing.Size(682, 208);
            this.MinimumSize = new System.Drawing.Size(682, 208);
            this.Name = "CdaMseReferralScoporgReprOrgForm";
            this.Size = new System.Drawing.Size(682, 208);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
