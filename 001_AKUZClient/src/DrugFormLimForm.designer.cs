namespace AKUZ.Client
{
    partial class DrugFormLimForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DrugFormLimForm));
            DateBeginLabel = new System.Windows.Forms.Label();
            DateEndLabel = new System.Windows.Forms.Label();
            DrugFormLabel = new System.Windows.Forms.Label();
            KO_POSTLabel = new System.Windows.Forms.Label();
            PriceLabel = new System.Windows.Forms.Label();
            DateBeginAKUZDateBox3 = new PriteTra.UI.VCLibDateBox();
            DateEndAKUZDateBox3 = new PriteTra.UI.VCLibDateBox();
            DrugFormAKUZLinkBox = new PriteTra.UI.VCLibLinkBox();
            FEDDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            KO_POSTAKUZNumBox = new PriteTra.UI.AKUZNumBox();
            PriceAKUZNumBox = new PriteTra.UI.AKUZNumBox();
            PSNDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            REGDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            MedicinePresencesGroupBox = new System.Windows.Forms.GroupBox();
            MedicinePresencesAkuzListView = new PriteTra.UI.VCLibListView();
            columnHeader3 = new System.Windows.Forms.ColumnHeader();
            columnHeader1 = new System.Windows.Forms.ColumnHeader();
            columnHeader2 = new System.Windows.Forms.ColumnHeader();
            ((System.ComponentModel.ISupportInitialize)(errorProvider)).BeginInit();
            MedicinePresencesGroupBox.SuspendLayout();
            SuspendLayout();
            // 
            // DateBeginLabel
            // 
            DateBeginLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            DateBeginLabel.AutoSize = true;
            DateBeginLabel.Location = new System.Drawing.Point(255, 32);
            DateBeginLabel.Name = "DateBeginLabel";
            DateBeginLabel.Size = new System.Drawing.Size(74, 13);
            DateBeginLabel.TabIndex = 12;
            DateBeginLabel.Text = "Дата начала:";
            // 
            // DateEndLabel
            // 
            DateEndLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            DateEndLabel.AutoSize = true;
            DateEndLabel.Location = new System.Drawing.Point(255, 60);
            DateEndLabel.Name = "DateEndLabel";
            DateEndLabel.Size = new System.Drawing.Size(92, 13);
            DateEndLabel.TabIndex = 13;
            DateEndLabel.Text = "Дата окончания:";
            // 
            // DrugFormLabel
            // 
            DrugFormLabel.AutoSize = true;
            DrugFormLabel.Location = new System.Drawing.Point(3, 5);
            DrugFormLabel.Name = "DrugFormLabel";
            DrugFormLabel.Size = new System.Drawing.Size(93, 13);
            DrugFormLabel.TabIndex = 9;
            DrugFormLabel.Text = "Форма выпуска:";
            // 
            // KO_POSTLabel
            // 
            KO_POSTLabel.AutoSize = true;
            KO_POSTLabel.Location = new System.Drawing.Point(3, 60);
            KO_POSTLabel.Name = "KO_POSTLabel";
            KO_POSTLabel.Size = new System.Drawing.Size(69, 13);
            KO_POSTLabel.TabIndex = 11;
            KO_POSTLabel.Text = "Количество:";
            // 
            // PriceLabel
            // 
            PriceLabel.AutoSize = true;
            PriceLabel.Location = new System.Drawing.Point(3, 32);
            PriceLabel.Name = "PriceLabel";
            PriceLabel.Size = new System.Drawing.Size(36, 13);
            PriceLabel.TabIndex = 10;
            PriceLabel.Text = "Цена:";
            // 
            // DateBeginAKUZDateBox3
            // 
            DateBeginAKUZDateBox3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            DateBeginAKUZDateBox3.DataObject = null;
            DateBeginAKUZDateBox3.Editing = false;
            DateBeginAKUZDateBox3.EditTextInShortDateFromat = true;
            DateBeginAKUZDateBox3.Location = new System.Drawing.Point(353, 29);
            DateBeginAKUZDateBox3.Name = "DateBeginAKUZDateBox3";
            DateBeginAKUZDateBox3.ParentControl = null;
            DateBeginAKUZDateBox3.Size = new System.Drawing.Size(107, 20);
            DateBeginAKUZDateBox3.TabIndex = 3;
            // 
            // DateEndAKUZDateBox3
            // 
            DateEndAKUZDateBox3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            DateEndAKUZDateBox3.DataObject = null;
            DateEndAKUZDateBox3.Editing = false;
            DateEndAKUZDateBox3.EditTextInShortDateFromat = true;
            DateEndAKUZDateBox3.Location = new System.Drawing.Point(353, 57);
            DateEndAKUZDateBox3.Name = "DateEndAKUZDateBox3";
            DateEndAKUZDateBox3.ParentControl = null;
            DateEndAKUZDateBox3.Size = new System.Drawing.Size(107, 20);
            DateEndAKUZDateBox3.TabIndex = 4;
            // 
            // DrugFormAKUZLinkBox
            // 
            DrugFormAKUZLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            DrugFormAKUZLinkBox.EnteredText = "";
            DrugFormAKUZLinkBox.Location = new System.Drawing.Point(127, 3);
            DrugFormAKUZLinkBox.Name = "DrugFormAKUZLinkBox";
            DrugFormAKUZLinkBox.Size = new System.Drawing.Size(333, 20);
            DrugFormAKUZLinkBox.TabIndex = 0;
            // 
            // FEDDbcCheckBox
            // 
            FEDDbcCheckBox.AutoSize = true;
            FEDDbcCheckBox.Location = new System.Drawing.Point(122, 90);
            FEDDbcCheckBox.Name = "FEDDbcCheckBox";
            FEDDbcCheckBox.ParentControl = null;
            FEDDbcCheckBox.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            FEDDbcCheckBox.Size = new System.Drawing.Size(97, 17);
            FEDDbcCheckBox.TabIndex = 5;
            FEDDbcCheckBox.Text = "Федеральная";
            FEDDbcCheckBox.UseVisualStyleBackColor = true;
            // 
            // KO_POSTAKUZNumBox
            // 
            KO_POSTAKUZNumBox.Editing = false;
            KO_POSTAKUZNumBox.Location = new System.Drawing.Point(127, 57);
            KO_POSTAKUZNumBox.MaxValue = new decimal(new int[] { 100, 0, 0, 0 });
            KO_POSTAKUZNumBox.MinValue = new decimal(new int[] { 0, 0, 0, 0 });
            KO_POSTAKUZNumBox.Name = "KO_POSTAKUZNumBox";
            KO_POSTAKUZNumBox.ParentControl = null;
            KO_POSTAKUZNumBox.Size = new System.Drawing.Size(85, 20);
            KO_POSTAKUZNumBox.TabIndex = 2;
            KO_POSTAKUZNumBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // PriceAKUZNumBox
            // 
            PriceAKUZNumBox.Editing = false;
            PriceAKUZNumBox.Location = new System.Drawing.Point(127, 29);
            PriceAKUZNumBox.MaxValue = new decimal(new int[] { 100, 0, 0, 0 });
            PriceAKUZNumBox.MinValue = new decimal(new int[] { 0, 0, 0, 0 });
            PriceAKUZNumBox.Name = "PriceAKUZNumBox";
            PriceAKUZNumBox.ParentControl = null;
            PriceAKUZNumBox.Size = new System.Drawing.Size(85, 20);
            PriceAKUZNumBox.TabIndex = 1;
            PriceAKUZNumBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // PSNDbcCheckBox
            // 
            PSNDbcCheckBox.AutoSize = true;
            PSNDbcCheckBox.Location = new System.Drawing.Point(341, 90);
            PSNDbcCheckBox.Name = "PSNDbcCheckBox";
            PSNDbcCheckBox.ParentControl = null;
            PSNDbcCheckBox.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            PSNDbcCheckBox.Size = new System.Drawing.Size(113, 17);
            PSNDbcCheckBox.TabIndex = 7;
            PSNDbcCheckBox.Text = "По высокозатратным нозологиям";
            PSNDbcCheckBox.UseVisualStyleBackColor = true;
            // 
            // REGDbcCheckBox
            // 
            REGDbcCheckBox.AutoSize = true;
            REGDbcCheckBox.Location = new System.Drawing.Point(231, 90);
            REGDbcCheckBox.Name = "REGDbcCheckBox";
            REGDbcCheckBox.ParentControl = null;
            REGDbcCheckBox.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            REGDbcCheckBox.Size = new System.Drawing.Size(98, 17);
            REGDbcCheckBox.TabIndex = 6;
            REGDbcCheckBox.Text = "Региональная";
            REGDbcCheckBox.UseVisualStyleBackColor = true;
            // 
            // MedicinePresencesGroupBox
            // 
            MedicinePresencesGroupBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            MedicinePresencesGroupBox.Controls.Add(MedicinePresencesAkuzListView);
            MedicinePresencesGroupBox.Location = new System.Drawing.Point(6, 134);
            MedicinePresencesGroupBox.Name = "MedicinePresencesGroupBox";
            MedicinePresencesGroupBox.Size = new System.Drawing.Size(457, 197);
            MedicinePresencesGroupBox.TabIndex = 8;
            MedicinePresencesGroupBox.TabStop = false;
            MedicinePresencesGroupBox.Text = "Остатки лекарственных средств";
            // 
            // MedicinePresencesAkuzListView
            // 
            MedicinePresencesAkuzListView.CanAddObjects = false;
            MedicinePresencesAkuzListView.CanDeleteObjects = false;
            MedicinePresencesAkuzListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            columnHeader3,
            columnHeader1,
            columnHeader2});
            MedicinePresencesAkuzListView.Dock = System.Windows.Forms.DockStyle.Fill;
            MedicinePresencesAkuzListView.FocusColor = System.Drawing.Color.Azure;
            MedicinePresencesAkuzListView.FullRowSelect = true;
            MedicinePresencesAkuzListView.GridLines = true;
            MedicinePresencesAkuzListView.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            MedicinePresencesAkuzListView.HideSelection = false;
            MedicinePresencesAkuzListView.Location = new System.Drawing.Point(3, 16);
            MedicinePresencesAkuzListView.MultiSelect = false;
            MedicinePresencesAkuzListView.Name = "MedicinePresencesAkuzListView";
            MedicinePresencesAkuzListView.ParentControl = null;
            MedicinePresencesAkuzListView.SelectedObject = null;
            MedicinePresencesAkuzListView.ShowItemToolTips = true;
            MedicinePresencesAkuzListView.Size = new System.Drawing.Size(451, 178);
            MedicinePresencesAkuzListView.StyleType = null;
            MedicinePresencesAkuzListView.TabIndex = 0;
            MedicinePresencesAkuzListView.TabStop = false;
            MedicinePresencesAkuzListView.UseCompatibleStateImageBehavior = false;
            MedicinePresencesAkuzListView.View = System.Windows.Forms.View.Details;
            MedicinePresencesAkuzListView.ViewFilter = null;
            // 
            // columnHeader3
            // 
            columnHeader3.Text = "Аптека";
            columnHeader3.Width = 250;
            // 
            // columnHeader1
            // 
            columnHeader1.Text = "Дата";
            columnHeader1.Width = 70;
            // 
            // columnHeader2
            // 
            columnHeader2.Text = "Количество";
            columnHeader2.Width = 80;
            // 
            // DrugFormLimForm
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            Controls.Add(MedicinePresencesGroupBox);
            Controls.Add(DateBeginLabel);
            Controls.Add(DateBeginAKUZDateBox3);
            Controls.Add(DateEndLabel);
            Controls.Add(DateEndAKUZDateBox3);
            Controls.Add(DrugFormLabel);
            Controls.Add(DrugFormAKUZLinkBox);
            Controls.Add(FEDDbcCheckBox);
            Controls.Add(KO_POSTLabel);
            Controls.Add(KO_POSTAKUZNumBox);
            Controls.Add(PriceLabel);
            Controls.Add(PriceAKUZNumBox);
            Controls.Add(PSNDbcCheckBox);
            Controls.Add(REGDbcCheckBox);
            ForceReadOnly = true;
            MaximumSize = new System.Drawing.Size(888, 647);
            MinimumSize = new System.Drawing.Size(470, 338);
            Name = "DrugFormLimForm";
            Size = new System.Drawing.Size(470, 338);
            ((System.ComponentModel.ISupportInitialize)(errorProvider)).EndInit();
            MedicinePresencesGroupBox.ResumeLayout(false);
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion
        private PriteTra.UI.VCLibDateBox DateBeginAKUZDateBox3;
        private PriteTra.UI.VCLibDateBox DateEndAKUZDateBox3;
        private PriteTra.UI.VCLibLinkBox DrugFormAKUZLinkBox;
        private PriteTra.UI.DbcCheckBox FEDDbcCheckBox;
        private PriteTra.UI.AKUZNumBox KO_POSTAKUZNumBox;
        private PriteTra.UI.AKUZNumBox PriceAKUZNumBox;
        private PriteTra.UI.DbcCheckBox PSNDbcCheckBox;
        private PriteTra.UI.DbcCheckBox REGDbcCheckBox;
        private System.Windows.Forms.Label DateBeginLabel;
        private System.Windows.Forms.Label DateEndLabel;
        private System.Windows.Forms.Label DrugFormLabel;
        private System.Windows.Forms.Label KO_POSTLabel;
        private System.Windows.Forms.Label PriceLabel;
        private System.Windows.Forms.GroupBox MedicinePresencesGroupBox;
        private PriteTra.UI.VCLibListView MedicinePresencesAkuzListView;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.ColumnHeader columnHeader3;
    }
}
