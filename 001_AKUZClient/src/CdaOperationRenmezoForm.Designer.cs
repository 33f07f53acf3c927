namespace AKUZ.Client
{
    partial class CdaOperationRenmezoForm
    {
        private System.ComponentModel.IContainer components = null;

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
            this.components = new System.ComponentModel.Container();
            this.EhrRus5p7qt9v2nbLabel = new System.Windows.Forms.Label();
            this.OperationDescriptionLabel = new System.Windows.Forms.Label();
            this.OperationDateLabel = new System.Windows.Forms.Label();
            this.EhrRusNk0465Label = new System.Windows.Forms.Label();
            this.CdaExecutorAkeneosLabel = new System.Windows.Forms.Label();
            this.EhrRusEc7l1a1icmLabel = new System.Windows.Forms.Label();
            this.EhrRus5p7qt9v2nbVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.OperationDescriptionDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.OperationDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.EhrRusNk0465VCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.EhrRusEc7l1a1icmVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.CdaOperationEquipmentsLabel = new System.Windows.Forms.Label();
            this.CdaOperationEquipmentsDbcListView2 = new PriteTra.UI.DbcDataGridView();
            this.CdaOperationExtensionsLabel = new System.Windows.Forms.Label();
            this.CdaOperationExtensionsDbcListView2 = new PriteTra.UI.DbcDataGridView();
            this.OnlyOneLabel = new System.Windows.Forms.Label();
            this.CdaExecutorAkeneosDbcListView2 = new PriteTra.UI.DbcListView2();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CdaOperationEquipmentsDbcListView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CdaOperationExtensionsDbcListView2)).BeginInit();
            this.SuspendLayout();
            // 
            // EhrRus5p7qt9v2nbLabel
            // 
            this.EhrRus5p7qt9v2nbLabel.AutoSize = true;
            this.EhrRus5p7qt9v2nbLabel.BackColor = System.Drawing.Color.Transparent;
            this.EhrRus5p7qt9v2nbLabel.Location = new System.Drawing.Point(3, 10);
            this.EhrRus5p7qt9v2nbLabel.Name = "EhrRus5p7qt9v2nbLabel";
            this.EhrRus5p7qt9v2nbLabel.Size = new System.Drawing.Size(60, 13);
            this.EhrRus5p7qt9v2nbLabel.TabIndex = 0;
            this.EhrRus5p7qt9v2nbLabel.Text = "Операция:";
            // 
            // OperationDescriptionLabel
            // 
            this.OperationDescriptionLabel.AutoSize = true;
            this.OperationDescriptionLabel.BackColor = System.Drawing.Color.Transparent;
            this.OperationDescriptionLabel.Location = new System.Drawing.Point(3, 35);
            this.OperationDescriptionLabel.Name = "OperationDescriptionLabel";
            this.OperationDescriptionLabel.Size = new System.Drawing.Size(111, 13);
            this.OperationDescriptionLabel.TabIndex = 2;
            this.OperationDescriptionLabel.Text = "Описание операции:";
            // 
            // OperationDateLabel
            // 
            this.OperationDateLabel.AutoSize = true;
            this.OperationDateLabel.BackColor = System.Drawing.Color.Transparent;
            this.OperationDateLabel.Location = new System.Drawing.Point(3, 96);
            this.OperationDateLabel.Name = "OperationDateLabel";
            this.OperationDateLabel.Size = new System.Drawing.Size(87, 13);
            this.OperationDateLabel.TabIndex = 4;
            this.OperationDateLabel.Text = "Дата операции:";
            // 
            // EhrRusNk0465Label
            // 
            this.EhrRusNk0465Label.AutoSize = true;
            this.EhrRusNk0465Label.BackColor = System.Drawing.Color.Transparent;
            this.EhrRusNk0465Label.Location = new System.Drawing.Point(3, 121);
            this.EhrRusNk0465Label.Name = "EhrRusNk0465Label";
            this.EhrRusNk0465Label.Size = new System.Drawing.Size(417, 13);
            this.EhrRusNk0465Label.TabIndex = 6;
            this.EhrRusNk0465Label.Text = "Тип хирургического вмешательства и физического воздействия при онкологии:";
            // 
            // CdaExecutorAkeneosLabel
            // 
            this.CdaExecutorAkeneosLabel.AutoSize = true;
            this.CdaExecutorAkeneosLabel.BackColor = System.Drawing.Color.Transparent;
            this.CdaExecutorAkeneosLabel.Location = new System.Drawing.Point(3, 147);
            this.CdaExecutorAkeneosLabel.Name = "CdaExecutorAkeneosLabel";
            this.CdaExecutorAkeneosLabel.Size = new System.Drawing.Size(77, 13);
            this.CdaExecutorAkeneosLabel.TabIndex = 8;
            this.CdaExecutorAkeneosLabel.Text = "Исполнитель:";
            // 
            // EhrRusEc7l1a1icmLabel
            // 
            this.EhrRusEc7l1a1icmLabel.AutoSize = true;
            this.EhrRusEc7l1a1icmLabel.BackColor = System.Drawing.Color.Transparent;
            this.EhrRusEc7l1a1icmLabel.Location = new System.Drawing.Point(3, 522);
            this.EhrRusEc7l1a1icmLabel.Name = "EhrRusEc7l1a1icmLabel";
            this.EhrRusEc7l1a1icmLabel.Size = new System.Drawing.Size(93, 13);
            this.EhrRusEc7l1a1icmLabel.TabIndex = 14;
            this.EhrRusEc7l1a1icmLabel.Text = "Виды анестезии:";
            // 
            // EhrRus5p7qt9v2nbVCLibLinkBox
            // 
            this.EhrRus5p7qt9v2nbVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.EhrRus5p7qt9v2nbVCLibLinkBox.EnteredText = "";
            this.EhrRus5p7qt9v2nbVCLibLinkBox.Location = new System.Drawing.Point(435, 10);
            this.EhrRus5p7qt9v2nbVCLibLinkBox.Name = "EhrRus5p7qt9v2nbVCLibLinkBox";
            this.EhrRus5p7qt9v2nbVCLibLinkBox.Size = new System.Drawing.Size(347, 20);
            this.EhrRus5p7qt9v2nbVCLibLinkBox.TabIndex = 0;
            // 
            // OperationDescriptionDbcTextBox
            // 
            this.OperationDescriptionDbcTextBox.Location = new System.Drawing.Point(435, 35);
            this.OperationDescriptionDbcTextBox.Multiline = true;
            this.OperationDescriptionDbcTextBox.Name = "OperationDescriptionDbcTextBox";
            this.OperationDescriptionDbcTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.OperationDescriptionDbcTextBox.Size = new System.Drawing.Size(347, 55);
            this.OperationDescriptionDbcTextBox.TabIndex = 1;
            // 
            // OperationDateVCLibDateBox
            // 
            this.OperationDateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.OperationDateVCLibDateBox.EditTextInShortDateFromat = true;
            this.OperationDateVCLibDateBox.Location = new System.Drawing.Point(435, 96);
            this.OperationDateVCLibDateBox.Name = "OperationDateVCLibDateBox";
            this.OperationDateVCLibDateBox.Size = new System.Drawing.Size(120, 20);
            this.OperationDateVCLibDateBox.TabIndex = 2;
            // 
            // EhrRusNk0465VCLibLinkBox
            // 
            this.EhrRusNk0465VCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.EhrRusNk0465VCLibLinkBox.EnteredText = "";
            this.EhrRusNk0465VCLibLinkBox.Location = new System.Drawing.Point(435, 121);
            this.EhrRusNk0465VCLibLinkBox.Name = "EhrRusNk0465VCLibLinkBox";
            this.EhrRusNk0465VCLibLinkBox.Size = new System.Drawing.Size(347, 20);
            this.EhrRusNk0465VCLibLinkBox.TabIndex = 3;
            // 
            // EhrRusEc7l1a1icmVCLibLinkBox
            // 
            this.EhrRusEc7l1a1icmVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.EhrRusEc7l1a1icmVCLibLinkBox.EnteredText = "";
            this.EhrRusEc7l1a1icmVCLibLinkBox.Location = new System.Drawing.Point(247, 522);
            this.EhrRusEc7l1a1icmVCLibLinkBox.Name = "EhrRusEc7l1a1icmVCLibLinkBox";
            this.EhrRusEc7l1a1icmVCLibLinkBox.Size = new System.Drawing.Size(535, 20);
            this.EhrRusEc7l1a1icmVCLibLinkBox.TabIndex = 7;
            // 
            // CdaOperationEquipmentsLabel
            // 
            this.CdaOperationEquipmentsLabel.AutoSize = true;
            this.CdaOperationEquipmentsLabel.BackColor = System.Drawing.Color.Transparent;
            this.CdaOperationEquipmentsLabel.Location = new System.Drawing.Point(3, 273);
            this.CdaOperationEquipmentsLabel.Name = "CdaOperationEquipmentsLabel";
            this.CdaOperationEquipmentsLabel.Size = new System.Drawing.Size(156, 13);
            this.CdaOperationEquipmentsLabel.TabIndex = 17;
            this.CdaOperationEquipmentsLabel.Text = " Использование аппаратуры:";
            // 
            // CdaOperationEquipmentsDbcListView2
            // 
            this.CdaOperationEquipmentsDbcListView2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.CdaOperationEquipmentsDbcListView2.Context = null;
            this.CdaOperationEquipmentsDbcListView2.DataObject = null;
            this.CdaOperationEquipmentsDbcListView2.ForceEditable = false;
            this.CdaOperationEquipmentsDbcListView2.ForceReadOnly = false;
            this.CdaOperationEquipmentsDbcListView2.Location = new System.Drawing.Point(247, 273);
            this.CdaOperationEquipmentsDbcListView2.Name = "CdaOperationEquipmentsDbcListView2";
            this.CdaOperationEquipmentsDbcListView2.ParentControl = null;
            this.CdaOperationEquipmentsDbcListView2.Size = new System.Drawing.Size(535, 120);
            this.CdaOperationEquipmentsDbcListView2.StyleType = null;
            this.CdaOperationEquipmentsDbcListView2.TabIndex = 5;
            // 
            // CdaOperationExtensionsLabel
            // 
            this.CdaOperationExtensionsLabel.AutoSize = true;
            this.CdaOperationExtensionsLabel.BackColor = System.Drawing.Color.Transparent;
            this.CdaOperationExtensionsLabel.Location = new System.Drawing.Point(3, 398);
            this.CdaOperationExtensionsLabel.Name = "CdaOperationExtensionsLabel";
            this.CdaOperationExtensionsLabel.Size = new System.Drawing.Size(211, 13);
            this.CdaOperationExtensionsLabel.TabIndex = 19;
            this.CdaOperationExtensionsLabel.Text = "Использование устройств и имплантов:";
            // 
            // CdaOperationExtensionsDbcListView2
            // 
            this.CdaOperationExtensionsDbcListView2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.CdaOperationExtensionsDbcListView2.Context = null;
            this.CdaOperationExtensionsDbcListView2.DataObject = null;
            this.CdaOperationExtensionsDbcListView2.ForceEditable = false;
            this.CdaOperationExtensionsDbcListView2.ForceReadOnly = false;
            this.CdaOperationExtensionsDbcListView2.Location = new System.Drawing.Point(247, 398);
            this.CdaOperationExtensionsDbcListView2.Name = "CdaOperationExtensionsDbcListView2";
            this.CdaOperationExtensionsDbcListView2.ParentControl = null;
            this.CdaOperationExtensionsDbcListView2.Size = new System.Drawing.Size(535, 120);
            this.CdaOperationExtensionsDbcListView2.StyleType = null;
            this.CdaOperationExtensionsDbcListView2.TabIndex = 6;
            // 
            // OnlyOneLabel
            // 
            this.OnlyOneLabel.AutoSize = true;
            this.OnlyOneLabel.BackColor = System.Drawing.Color.Transparent;
            this.OnlyOneLabel.Location = new System.Drawing.Point(3, 167);
            this.OnlyOneLabel.Name = "OnlyOneLabel";
            this.OnlyOneLabel.Size = new System.Drawing.Size(151, 13);
            this.OnlyOneLabel.TabIndex = 20;
            this.OnlyOneLabel.Text = "(Можно заполнить только 1)";
            this.OnlyOneLabel.Visible = false;
            // 
            // CdaExecutorAkeneosDbcListView2
            // 
            this.CdaExecutorAkeneosDbcListView2.ForceReadOnly = false;
            this.CdaExecutorAkeneosDbcListView2.FullRowSelect = true;
            this.CdaExecutorAkeneosDbcListView2.GridLines = true;
            this.CdaExecutorAkeneosDbcListView2.HideSelection = false;
            this.CdaExecutorAkeneosDbcListView2.Location = new System.Drawing.Point(247, 147);
            this.CdaExecutorAkeneosDbcListView2.Name = "CdaExecutorAkeneosDbcListView2";
            this.CdaExecutorAkeneosDbcListView2.SelectedObject = null;
            this.CdaExecutorAkeneosDbcListView2.ShowItemToolTips = true;
            this.CdaExecutorAkeneosDbcListView2.Size = new System.Drawing.Size(535, 120);
            this.CdaExecutorAkeneosDbcListView2.StyleType = null;
            this.CdaExecutorAkeneosDbcListView2.TabIndex = 32;
            this.CdaExecutorAkeneosDbcListView2.UseCompatibleStateImageBehavior = false;
            this.CdaExecutorAkeneosDbcListView2.View = System.Windows.Forms.View.Details;
            // 
            // CdaOperationRenmezoForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
            this.Controls.Add(this.CdaExecutorAkeneosDbcListView2);
            this.Controls.Add(this.OnlyOneLabel);
            this.Controls.Add(this.CdaOperationEquipmentsLabel);
            this.Controls.Add(this.CdaOperationEquipmentsDbcListView2);
            this.Controls.Add(this.CdaOperationExtensionsLabel);
            this.Controls.Add(this.CdaOperationExtensionsDbcListView2);
            this.Controls.Add(this.EhrRus5p7qt9v2nbLabel);
            this.Controls.Add(this.EhrRus5p7qt9v2nbVCLibLinkBox);
            this.Controls.Add(this.OperationDescriptionLabel);
            this.Controls.Add(this.OperationDescriptionDbcTextBox);
            this.Controls.Add(this.OperationDateLabel);
            this.Controls.Add(this.OperationDateVCLibDateBox);
            this.Controls.Add(this.EhrRusNk0465Label);
            this.Controls.Add(this.EhrRusNk0465VCLibLinkBox);
            this.Controls.Add(this.CdaExecutorAkeneosLabel);
            this.Controls.Add(this.EhrRusEc7l1a1icmLabel);
            this.Controls.Add(this.EhrRusEc7l1a1icmVCLibLinkBox);
            this.FetchMode = default(PriteTra.UI.FetchMode);
            this.MaximumSize = new System.Drawing.Size(786, 547);
            this.MinimumSize = new System.Drawing.Size(786, 547);
            this.Name = "CdaOperationRenmezoForm";
            this.Size = new System.Drawing.Size(786, 547);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CdaOperationEquipmentsDbcListView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CdaOperationExtensionsDbcListView2)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private PriteTra.UI.VCLibLinkBox EhrRus5p7qt9v2nbVCLibLinkBox;
        private PriteTra.UI.DbcTextBox OperationDescriptionDbcTextBox;
        private PriteTra.UI.VCLibDateBox OperationDateVCLibDateBox;
        private PriteTra.UI.VCLibLinkBox EhrRusNk0465VCLibLinkBox;
        private PriteTra.UI.VCLibLinkBox EhrRusEc7l1a1icmVCLibLinkBox;
        private System.Windows.Forms.Label EhrRus5p7qt9v2nbLabel;
        private System.Windows.Forms.Label OperationDescriptionLabel;
        private System.Windows.Forms.Label OperationDateLabel;
        private System.Windows.Forms.Label EhrRusNk0465Label;
        private System.Windows.Forms.Label CdaExecutorAkeneosLabel;
        private System.Windows.Forms.Label EhrRusEc7l1a1icmLabel;
        private System.Windows.Forms.Label CdaOperationEquipmentsLabel;
        private PriteTra.UI.DbcDataGridView CdaOperationEquipmentsDbcListView2;
        private System.Windows.Forms.Label CdaOperationExtensionsLabel;
        private PriteTra.UI.DbcDataGridView CdaOperationExtensionsDbcListView2;
        private System.Windows.Forms.Label OnlyOneLabel;
        private PriteTra.UI.DbcListView2 CdaExecutorAkeneosDbcListView2;
    }
}
