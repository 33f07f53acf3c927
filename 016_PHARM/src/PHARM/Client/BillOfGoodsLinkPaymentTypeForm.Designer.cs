namespace PHARM.Client
{
    using PriteTra.UI;
    using System.Windows.Forms;

    partial class BillOfGoodsLinkPaymentTypeForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BillOfGoodsLinkPaymentTypeForm));
            this.BillOfGoodsLabel = new System.Windows.Forms.Label();
            this.PaymentTypeLabel = new System.Windows.Forms.Label();
            this.DateBeginLabel = new System.Windows.Forms.Label();
            this.DateEndLabel = new System.Windows.Forms.Label();
            this.BillOfGoodsVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.DateBeginVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.DateEndVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.PaymentTypeDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // BillOfGoodsLabel
            // 
            this.BillOfGoodsLabel.AutoSize = true;
            this.BillOfGoodsLabel.Location = new System.Drawing.Point(12, 9);
            this.BillOfGoodsLabel.Name = "BillOfGoodsLabel";
            this.BillOfGoodsLabel.Size = new System.Drawing.Size(128, 13);
            this.BillOfGoodsLabel.TabIndex = 0;
            this.BillOfGoodsLabel.Text = "Номенклатура товаров:";
            // 
            // PaymentTypeLabel
            // 
            this.PaymentTypeLabel.AutoSize = true;
            this.PaymentTypeLabel.Location = new System.Drawing.Point(12, 35);
            this.PaymentTypeLabel.Name = "PaymentTypeLabel";
            this.PaymentTypeLabel.Size = new System.Drawing.Size(147, 13);
            this.PaymentTypeLabel.TabIndex = 2;
            this.PaymentTypeLabel.Text = "Источник финансирования:";
            // 
            // DateBeginLabel
            // 
            this.DateBeginLabel.AutoSize = true;
            this.DateBeginLabel.Location = new System.Drawing.Point(12, 63);
            this.DateBeginLabel.Name = "DateBeginLabel";
            this.DateBeginLabel.Size = new System.Drawing.Size(45, 13);
            this.DateBeginLabel.TabIndex = 4;
            this.DateBeginLabel.Text = "Дата с:";
            // 
            // DateEndLabel
            // 
            this.DateEndLabel.AutoSize = true;
            this.DateEndLabel.Location = new System.Drawing.Point(12, 88);
            this.DateEndLabel.Name = "DateEndLabel";
            this.DateEndLabel.Size = new System.Drawing.Size(51, 13);
            this.DateEndLabel.TabIndex = 6;
            this.DateEndLabel.Text = "Дата по:";
            // 
            // BillOfGoodsVCLibLinkBox
            // 
            this.BillOfGoodsVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.BillOfGoodsVCLibLinkBox.EnteredText = "";
            this.BillOfGoodsVCLibLinkBox.Location = new System.Drawing.Point(165, 6);
            this.BillOfGoodsVCLibLinkBox.Name = "BillOfGoodsVCLibLinkBox";
            this.BillOfGoodsVCLibLinkBox.Size = new System.Drawing.Size(322, 20);
            this.BillOfGoodsVCLibLinkBox.TabIndex = 1;
            // 
            // DateBeginVCLibDateBox
            // 
            this.DateBeginVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.DateBeginVCLibDateBox.EditTextInShortDateFromat = true;
            this.DateBeginVCLibDateBox.Location = new System.Drawing.Point(165, 59);
            this.DateBeginVCLibDateBox.Name = "DateBeginVCLibDateBox";
            this.DateBeginVCLibDateBox.Size = new System.Drawing.Size(120, 20);
            this.DateBeginVCLibDateBox.TabIndex = 5;
            // 
            // DateEndVCLibDateBox
            // 
            this.DateEndVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.DateEndVCLibDateBox.EditTextInShortDateFromat = true;
            this.DateEndVCLibDateBox.Location = new System.Drawing.Point(165, 85);
            this.DateEndVCLibDateBox.Name = "DateEndVCLibDateBox";
            this.DateEndVCLibDateBox.Size = new System.Drawing.Size(120, 20);
            this.DateEndVCLibDateBox.TabIndex = 7;
            // 
            // PaymentTypeDbcComboBoxTbl
            // 
            this.PaymentTypeDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.PaymentTypeDbcComboBoxTbl.EnumAutoFillMode = true;
            this.PaymentTypeDbcComboBoxTbl.FormattingEnabled = true;
            this.PaymentTypeDbcComboBoxTbl.Location = new System.Drawing.Point(165, 32);
            this.PaymentTypeDbcComboBoxTbl.Name = "PaymentTypeDbcComboBoxTbl";
            this.PaymentTypeDbcComboBoxTbl.Size = new System.Drawing.Size(195, 21);
            this.PaymentTypeDbcComboBoxTbl.TabIndex = 24;
            // 
            // BillOfGoodsLinkPaymentTypeForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.PaymentTypeDbcComboBoxTbl);
            this.Controls.Add(this.BillOfGoodsLabel);
            this.Controls.Add(this.BillOfGoodsVCLibLinkBox);
            this.Controls.Add(this.PaymentTypeLabel);
            this.Controls.Add(this.DateBeginLabel);
            this.Controls.Add(this.DateBeginVCLibDateBox);
            this.Controls.Add(this.DateEndLabel);
            this.Controls.Add(this.DateEndVCLibDateBox);
            this.FetchMode = PriteTra.UI.FetchMode.None;
            this.MaximumSize = new System.Drawing.Size(490, 111);
            this.MinimumSize = new System.Drawing.Size(490, 111);
            this.Name = "BillOfGoodsLinkPaymentTypeForm";
            this.Size = new System.Drawing.Size(490, 111);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private VCLibLinkBox BillOfGoodsVCLibLinkBox;
        private VCLibDateBox DateBeginVCLibDateBox;
        private VCLibDateBox DateEndVCLibDateBox;
        private System.Windows.Forms.Label BillOfGoodsLabel;
        private System.Windows.Forms.Label PaymentTypeLabel;
        private System.Windows.Forms.Label DateBeginLabel;
        private System.Windows.Forms.Label DateEndLabel;
        private PriteTra.UI.DbcComboBoxTbl PaymentTypeDbcComboBoxTbl;
    }
}
