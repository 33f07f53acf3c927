using System;
using System.Windows.Forms;

using PriteTra.UI.Common;
using PriteTra.Common;
using PriteTra.UI.Filter;
using PriteTra.UI;
using PriteTra.Client;
using PriteTra.Reporting;
using PriteTra.Crypto;
using PriteTra.Crypto.CryptoMessages;

using AKUZ.Entities;

namespace AKUZ.Client
{
    public class EnterpriseForm : AKUZDataForm
    {
        private ADDRESS addressForDelete;

        private System.ComponentModel.IContainer components;

        private System.Windows.Forms.Label label1;
        private PriteTra.UI.DbcTextBox NameTextBox;
        private PriteTra.UI.DbcTextBox CodeTextBox;
        private System.Windows.Forms.Label label2;
        private PriteTra.UI.DbcTextBox tbShortName;
        private System.Windows.Forms.Label label4;
        private PriteTra.UI.DbcTextBox tbINN;
        private System.Windows.Forms.Label label5;
        private PriteTra.UI.DbcTextBox tbKPP;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.GroupBox groupBox4;
        private OrgAddressForm AddressForm;
        private System.Windows.Forms.LinkLabel LegaladdressLinkLabel;
        private System.Windows.Forms.Label BIKLabel;
        private DbcTextBox BIKDbcTextBox;
        private System.Windows.Forms.Label RSLabel;
        private DbcTextBox RSDbcTextBox;
        private System.Windows.Forms.Label KSLabel;
        private DbcTextBox KSDbcTextBox;

        public EnterpriseForm()
        {
            this.InitializeComponent();
        }

        private ENTERPRISE Enterprise
        {
            get { return (ENTERPRISE)base.DataObjectAtPath; }
        }

        protected override void CustomInitControls()
        {
            NameTextBox.SetDataPath(ORGANIZATION.siaName);
            // вне зависимости от того, привязан элемент к данным или нет,
            // установите Connect(IDataControl); иначе при изменении значения
            // текущего объекта новое значение не будет отражено на элементе.
            Connect(NameTextBox);

            tbShortName.SetDataPath(ORGANIZATION.siaShortName);
            Connect(tbShortName);

            tbINN.SetDataPath(ORGANIZATION.siaINN);
            Connect(tbINN);

            tbKPP.SetDataPath(ORGANIZATION.siaKPP);
            Connect(tbKPP);

            AddressForm.SetDataPath(ORGANIZATION.silAddress);
            Connect(this.AddressForm);

            CodeTextBox.SetDataPath(ORGANIZATION.siaCode);
            Connect(CodeTextBox);

            BIKDbcTextBox.SetDataPath(ORGANIZATION.siaBIK);
            Connect(BIKDbcTextBox);

            RSDbcTextBox.SetDataPath(ORGANIZATION.siaRS);
            Connect(RSDbcTextBox);

            KSDbcTextBox.SetDataPath(ORGANIZATION.siaKS);
            Connect(KSDbcTextBox);
        }

        public override void RefreshData()
        {
            base.RefreshData();
            SetAddressLinkLabelText();

        }

        private void SetAddressLinkLabelText()
        {
            if (Enterprise.Address != null)
            {
                LegaladdressLinkLabel.Text = "удалить";
            }
            else
            {
                LegaladdressLinkLabel.Text = "добавить";
            }
        }

        private void LegaladdressLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                if (Enterprise.Address != null)
                {
                    if (!Enterprise.Address.IsNew)
                    {
                        addressForDelete = Enterprise.Address;
                    }
                    Enterprise.Address = null;
                }
                else if (addressForDelete != null)
                {
                    Enterprise.Address = addressForDelete;
                    addressForDelete = null;
                }
                else
                {
                    Enterprise.Address = (ADDRESS)BaseObject.GetInstance("AKUZ.ADDRESS", true);
                }
                SetAddressLinkLabelText();
                AddressForm.RefreshData();
                this.SetDirty();
            }
            catch (Exception exception)
            {
                ExceptionHandler.Catch(exception);
            }
        }

        protected override void Save()
        {
            base.Save();
            addressForDelete = null;
        }

        private void AddressForm_OnEdited(object sender, EventArgs e)
        {
            this.AddressForm.RefreshData();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.NameTextBox = new PriteTra.UI.DbcTextBox();
            this.CodeTextBox = new PriteTra.UI.DbcTextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.tbShortName = new PriteTra.UI.DbcTextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.tbINN = new PriteTra.UI.DbcTextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.tbKPP = new PriteTra.UI.DbcTextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.LegaladdressLinkLabel = new System.Windows.Forms.LinkLabel();
            this.AddressForm = new AKUZ.Client.OrgAddressForm();
            this.BIKLabel = new System.Windows.Forms.Label();
            this.BIKDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.RSLabel = new System.Windows.Forms.Label();
            this.RSDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.KSLabel = new System.Windows.Forms.Label();
            this.KSDbcTextBox = new PriteTra.UI.DbcTextBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.helpProvider)).BeginInit();
            this.groupBox4.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 37);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(83, 13);
            this.label1.TabIndex = 6;
            this.label1.Text = "Наименование";
            // 
            // NameTextBox
            // 
            this.NameTextBox.Location = new System.Drawing.Point(151, 34);
            this.NameTextBox.Name = "NameTextBox";
            this.NameTextBox.Size = new System.Drawing.Size(337, 20);
            this.NameTextBox.TabIndex = 0;
            // 
            // CodeTextBox
            // 
            this.CodeTextBox.Location = new System.Drawing.Point(152, 8);
            this.CodeTextBox.Name = "CodeTextBox";
            this.CodeTextBox.Size = new System.Drawing.Size(145, 20);
            this.CodeTextBox.TabIndex = 4;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(13, 11);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(26, 13);
            this.label2.TabIndex = 9;
            this.label2.Text = "Код";
            // 
            // tbShortName
            // 
            this.tbShortName.Location = new System.Drawing.Point(151, 60);
            this.tbShortName.MaxLength = 128;
            this.tbShortName.Name = "tbShortName";
            this.tbShortName.Size = new System.Drawing.Size(337, 20);
            this.tbShortName.TabIndex = 1;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(12, 63);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(126, 13);
            this.label4.TabIndex = 7;
            this.label4.Text = "Краткое наименование";
            // 
            // tbINN
            // 
            this.tbINN.Location = new System.Drawing.Point(151, 86);
            this.tbINN.Name = "tbINN";
            this.tbINN.Size = new System.Drawing.Size(145, 20);
            this.tbINN.TabIndex = 2;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(12, 89);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(31, 13);
            this.label5.TabIndex = 8;
            this.label5.Text = "ИНН";
            // 
            // tbKPP
            // 
            this.tbKPP.Location = new System.Drawing.Point(332, 86);
            this.tbKPP.Name = "tbKPP";
            this.tbKPP.Size = new System.Drawing.Size(156, 20);
            this.tbKPP.TabIndex = 3;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(302, 89);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(30, 13);
            this.label6.TabIndex = 10;
            this.label6.Text = "КПП";
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.LegaladdressLinkLabel);
            this.groupBox4.Controls.Add(this.AddressForm);
            this.groupBox4.Location = new System.Drawing.Point(15, 195);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(665, 131);
            this.groupBox4.TabIndex = 5;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Адрес";
            // 
            // LegaladdressLinkLabel
            // 
            this.LegaladdressLinkLabel.AutoSize = true;
            this.LegaladdressLinkLabel.Location = new System.Drawing.Point(127, 0);
            this.LegaladdressLinkLabel.Name = "LegaladdressLinkLabel";
            this.LegaladdressLinkLabel.Size = new System.Drawing.Size(54, 13);
            this.LegaladdressLinkLabel.TabIndex = 1;
            this.LegaladdressLinkLabel.TabStop = true;
            this.LegaladdressLinkLabel.Text = "добавить";
            this.LegaladdressLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.LegaladdressLinkLabel_LinkClicked);
            // 
            // AddressForm
            // 
            this.AddressForm.DisplayAttributes = null;
            this.AddressForm.DisplayFormat = null;
            this.AddressForm.Dock = System.Windows.Forms.DockStyle.Fill;
            this.AddressForm.InModalState = false;
            this.AddressForm.IsolationLevel = System.Data.IsolationLevel.Unspecified;
            this.AddressForm.Location = new System.Drawing.Point(3, 16);
            this.AddressForm.MaximumSize = new System.Drawing.Size(659, 109);
            this.AddressForm.MinimumSize = new System.Drawing.Size(659, 109);
            this.AddressForm.Name = "AddressForm";
            this.AddressForm.ShowErrorsForm = true;
            this.AddressForm.Size = new System.Drawing.Size(659, 109);
            this.AddressForm.TabIndex = 0;
            this.AddressForm.OnAddressEdited += new System.EventHandler(this.AddressForm_OnEdited);
            // 
            // BIKLabel
            // 
            this.BIKLabel.AutoSize = true;
            this.BIKLabel.Location = new System.Drawing.Point(12, 115);
            this.BIKLabel.Name = "BIKLabel";
            this.BIKLabel.Size = new System.Drawing.Size(29, 13);
            this.BIKLabel.TabIndex = 8;
            this.BIKLabel.Text = "БИК";
            // 
            // BIKDbcTextBox
            // 
            this.BIKDbcTextBox.Location = new System.Drawing.Point(151, 112);
            this.BIKDbcTextBox.Name = "BIKDbcTextBox";
            this.BIKDbcTextBox.Size = new System.Drawing.Size(145, 20);
            this.BIKDbcTextBox.TabIndex = 2;
            // 
            // RSLabel
            // 
            this.RSLabel.AutoSize = true;
            this.RSLabel.Location = new System.Drawing.Point(12, 141);
            this.RSLabel.Name = "RSLabel";
            this.RSLabel.Size = new System.Drawing.Size(87, 13);
            this.RSLabel.TabIndex = 8;
            this.RSLabel.Text = "Расчётный счёт";
            // 
            // RSDbcTextBox
            // 
            this.RSDbcTextBox.Location = new System.Drawing.Point(151, 138);
            this.RSDbcTextBox.Name = "RSDbcTextBox";
            this.RSDbcTextBox.Size = new System.Drawing.Size(145, 20);
            this.RSDbcTextBox.TabIndex = 2;
            // 
            // KSLabel
            // 
            this.KSLabel.AutoSize = true;
            this.KSLabel.Location = new System.Drawing.Point(13, 167);
            this.KSLabel.Name = "KSLabel";
            this.KSLabel.Size = new System.Drawing.Size(134, 13);
            this.KSLabel.TabIndex = 8;
            this.KSLabel.Text = "Корреспондентский счёт";
            // 
            // KSDbcTextBox
            // 
            this.KSDbcTextBox.Location = new System.Drawing.Point(152, 164);
            this.KSDbcTextBox.Name = "KSDbcTextBox";
            this.KSDbcTextBox.Size = new System.Drawing.Size(145, 20);
            this.KSDbcTextBox.TabIndex = 2;
            // 
            // EnterpriseForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.Controls.Add(this.groupBox4);
            this.Controls.Add(this.tbKPP);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.KSDbcTextBox);
            this.Controls.Add(this.KSLabel);
            this.Controls.Add(this.RSDbcTextBox);
            this.Controls.Add(this.RSLabel);
            this.Controls.Add(this.BIKDbcTextBox);
            this.Controls.Add(this.BIKLabel);
            this.Controls.Add(this.tbINN);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.tbShortName);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.CodeTextBox);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.NameTextBox);
            this.Controls.Add(this.label1);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.MinimumSize = new System.Drawing.Size(692, 264);
            this.Name = "EnterpriseForm";
            this.Size = new System.Drawing.Size(692, 339);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.helpProvider)).EndInit();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
