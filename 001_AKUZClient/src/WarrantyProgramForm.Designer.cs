namespace AKUZ.Client
{
    partial class WarrantyProgramForm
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(WarrantyProgramForm));
            this.WarrantyGroupListView = new PriteTra.UI.DbcListView2();
            this.label1 = new System.Windows.Forms.Label();
            this.NameTextBox = new PriteTra.UI.DbcTextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.warrantyGroupAddLinkLabel = new System.Windows.Forms.LinkLabel();
            this.warrantyGroupDelLinkLabel = new System.Windows.Forms.LinkLabel();
            this.label3 = new System.Windows.Forms.Label();
            this.WarrantyGroupItemListView = new PriteTra.UI.DbcListView2();
            this.WarrantyGroupItemDelLink = new System.Windows.Forms.LinkLabel();
            this.WarrantyGroupItemAddLink = new System.Windows.Forms.LinkLabel();
            this.warrantyProgramGroupCopyLinkLabel = new System.Windows.Forms.LinkLabel();
            this.WarrantyRatioListView = new PriteTra.UI.DbcListView2();
            this.warrantyProgramRatioAddLinkLabel = new System.Windows.Forms.LinkLabel();
            this.warrantyProgramRatioDelLinkLabel = new System.Windows.Forms.LinkLabel();
            this.label15 = new System.Windows.Forms.Label();
            this.ValidThroughDateBox = new PriteTra.UI.VCLibDateBox();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.versionLabel = new System.Windows.Forms.Label();
            this.VersionTextBox = new PriteTra.UI.DbcTextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.PackNamePrefixTextBox = new PriteTra.UI.DbcTextBox();
            this.PackNameTextBox = new PriteTra.UI.DbcTextBox();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.CopyFromOtherWPLinkLabel = new System.Windows.Forms.LinkLabel();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.SuspendLayout();
            // 
            // WarrantyGroupListView
            // 
            this.WarrantyGroupListView.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.WarrantyGroupListView.CanOpenObjects = true;
            this.WarrantyGroupListView.ForceReadOnly = false;
            this.WarrantyGroupListView.FullRowSelect = true;
            this.WarrantyGroupListView.GridLines = true;
            this.WarrantyGroupListView.HideSelection = false;
            this.WarrantyGroupListView.Location = new System.Drawing.Point(11, 64);
            this.WarrantyGroupListView.Name = "WarrantyGroupListView";
            this.WarrantyGroupListView.SelectedObject = null;
            this.WarrantyGroupListView.ShowItemToolTips = true;
            this.WarrantyGroupListView.Size = new System.Drawing.Size(400, 107);
            this.WarrantyGroupListView.StyleType = null;
            this.WarrantyGroupListView.TabIndex = 5;
            this.WarrantyGroupListView.UseCompatibleStateImageBehavior = false;
            this.WarrantyGroupListView.View = System.Windows.Forms.View.Details;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(8, 21);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(83, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Наименование";
            // 
            // NameTextBox
            // 
            this.NameTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.NameTextBox.Location = new System.Drawing.Point(110, 18);
            this.NameTextBox.Name = "NameTextBox";
            this.NameTextBox.Size = new System.Drawing.Size(301, 20);
            this.NameTextBox.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(8, 46);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(210, 13);
            this.label2.TabIndex = 4;
            this.label2.Text = "Группы тарифов в разрезе видов услуг:";
            // 
            // warrantyGroupAddLinkLabel
            // 
            this.warrantyGroupAddLinkLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.warrantyGroupAddLinkLabel.AutoSize = true;
            this.warrantyGroupAddLinkLabel.Location = new System.Drawing.Point(300, 46);
            this.warrantyGroupAddLinkLabel.Name = "warrantyGroupAddLinkLabel";
            this.warrantyGroupAddLinkLabel.Size = new System.Drawing.Size(57, 13);
            this.warrantyGroupAddLinkLabel.TabIndex = 7;
            this.warrantyGroupAddLinkLabel.TabStop = true;
            this.warrantyGroupAddLinkLabel.Text = "Добавить";
            // 
            // warrantyGroupDelLinkLabel
            // 
            this.warrantyGroupDelLinkLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.warrantyGroupDelLinkLabel.AutoSize = true;
            this.warrantyGroupDelLinkLabel.Location = new System.Drawing.Point(363, 46);
            this.warrantyGroupDelLinkLabel.Name = "warrantyGroupDelLinkLabel";
            this.warrantyGroupDelLinkLabel.Size = new System.Drawing.Size(50, 13);
            this.warrantyGroupDelLinkLabel.TabIndex = 8;
            this.warrantyGroupDelLinkLabel.TabStop = true;
            this.warrantyGroupDelLinkLabel.Text = "Удалить";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(8, 178);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(97, 13);
            this.label3.TabIndex = 13;
            this.label3.Text = "Услуги и тарифы:";
            // 
            // WarrantyGroupItemListView
            // 
            this.WarrantyGroupItemListView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.WarrantyGroupItemListView.CanOpenObjects = true;
            this.WarrantyGroupItemListView.ForceReadOnly = false;
            this.WarrantyGroupItemListView.FullRowSelect = true;
            this.WarrantyGroupItemListView.GridLines = true;
            this.WarrantyGroupItemListView.HideSelection = false;
            this.WarrantyGroupItemListView.Location = new System.Drawing.Point(11, 194);
            this.WarrantyGroupItemListView.Name = "WarrantyGroupItemListView";
            this.WarrantyGroupItemListView.SelectedObject = null;
            this.WarrantyGroupItemListView.ShowItemToolTips = true;
            this.WarrantyGroupItemListView.Size = new System.Drawing.Size(642, 242);
            this.WarrantyGroupItemListView.StyleType = null;
            this.WarrantyGroupItemListView.TabIndex = 14;
            this.WarrantyGroupItemListView.UseCompatibleStateImageBehavior = false;
            this.WarrantyGroupItemListView.View = System.Windows.Forms.View.Details;
            // 
            // WarrantyGroupItemDelLink
            // 
            this.WarrantyGroupItemDelLink.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.WarrantyGroupItemDelLink.AutoSize = true;
            this.WarrantyGroupItemDelLink.Location = new System.Drawing.Point(602, 178);
            this.WarrantyGroupItemDelLink.Name = "WarrantyGroupItemDelLink";
            this.WarrantyGroupItemDelLink.Size = new System.Drawing.Size(50, 13);
            this.WarrantyGroupItemDelLink.TabIndex = 16;
            this.WarrantyGroupItemDelLink.TabStop = true;
            this.WarrantyGroupItemDelLink.Text = "Удалить";
            // 
            // WarrantyGroupItemAddLink
            // 
            this.WarrantyGroupItemAddLink.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.WarrantyGroupItemAddLink.AutoSize = true;
            this.WarrantyGroupItemAddLink.Location = new System.Drawing.Point(539, 178);
            this.WarrantyGroupItemAddLink.Name = "WarrantyGroupItemAddLink";
            this.WarrantyGroupItemAddLink.Size = new System.Drawing.Size(57, 13);
            this.WarrantyGroupItemAddLink.TabIndex = 15;
            this.WarrantyGroupItemAddLink.TabStop = true;
            this.WarrantyGroupItemAddLink.Text = "Добавить";
            // 
            // warrantyProgramGroupCopyLinkLabel
            // 
            this.warrantyProgramGroupCopyLinkLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.warrantyProgramGroupCopyLinkLabel.AutoSize = true;
            this.warrantyProgramGroupCopyLinkLabel.Location = new System.Drawing.Point(210, 46);
            this.warrantyProgramGroupCopyLinkLabel.Name = "warrantyProgramGroupCopyLinkLabel";
            this.warrantyProgramGroupCopyLinkLabel.Size = new System.Drawing.Size(84, 13);
            this.warrantyProgramGroupCopyLinkLabel.TabIndex = 6;
            this.warrantyProgramGroupCopyLinkLabel.TabStop = true;
            this.warrantyProgramGroupCopyLinkLabel.Text = "Создать копию";
            this.warrantyProgramGroupCopyLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.warrantyProgramGroupCopyLinkLabel_LinkClicked);
            // 
            // WarrantyRatioListView
            // 
            this.WarrantyRatioListView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.WarrantyRatioListView.CanOpenObjects = true;
            this.WarrantyRatioListView.ForceReadOnly = false;
            this.WarrantyRatioListView.FullRowSelect = true;
            this.WarrantyRatioListView.GridLines = true;
            this.WarrantyRatioListView.HideSelection = false;
            this.WarrantyRatioListView.Location = new System.Drawing.Point(0, 24);
            this.WarrantyRatioListView.Name = "WarrantyRatioListView";
            this.WarrantyRatioListView.SelectedObject = null;
            this.WarrantyRatioListView.ShowItemToolTips = true;
            this.WarrantyRatioListView.Size = new System.Drawing.Size(228, 107);
            this.WarrantyRatioListView.StyleType = null;
            this.WarrantyRatioListView.TabIndex = 10;
            this.WarrantyRatioListView.UseCompatibleStateImageBehavior = false;
            this.WarrantyRatioListView.View = System.Windows.Forms.View.Details;
            // 
            // warrantyProgramRatioAddLinkLabel
            // 
            this.warrantyProgramRatioAddLinkLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.warrantyProgramRatioAddLinkLabel.AutoSize = true;
            this.warrantyProgramRatioAddLinkLabel.Location = new System.Drawing.Point(115, 8);
            this.warrantyProgramRatioAddLinkLabel.Name = "warrantyProgramRatioAddLinkLabel";
            this.warrantyProgramRatioAddLinkLabel.Size = new System.Drawing.Size(57, 13);
            this.warrantyProgramRatioAddLinkLabel.TabIndex = 11;
            this.warrantyProgramRatioAddLinkLabel.TabStop = true;
            this.warrantyProgramRatioAddLinkLabel.Text = "Добавить";
            // 
            // warrantyProgramRatioDelLinkLabel
            // 
            this.warrantyProgramRatioDelLinkLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.warrantyProgramRatioDelLinkLabel.AutoSize = true;
            this.warrantyProgramRatioDelLinkLabel.Location = new System.Drawing.Point(178, 8);
            this.warrantyProgramRatioDelLinkLabel.Name = "warrantyProgramRatioDelLinkLabel";
            this.warrantyProgramRatioDelLinkLabel.Size = new System.Drawing.Size(50, 13);
            this.warrantyProgramRatioDelLinkLabel.TabIndex = 12;
            this.warrantyProgramRatioDelLinkLabel.TabStop = true;
            this.warrantyProgramRatioDelLinkLabel.Text = "Удалить";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(6, 26);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(76, 13);
            this.label15.TabIndex = 0;
            this.label15.Text = "Действует до";
            // 
            // ValidThroughDateBox
            // 
            this.ValidThroughDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.ValidThroughDateBox.EditTextInShortDateFromat = true;
            this.ValidThroughDateBox.Location = new System.Drawing.Point(103, 24);
            this.ValidThroughDateBox.Name = "ValidThroughDateBox";
            this.ValidThroughDateBox.Size = new System.Drawing.Size(124, 19);
            this.ValidThroughDateBox.TabIndex = 1;
            // 
            // tabControl1
            // 
            this.tabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Location = new System.Drawing.Point(417, 18);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(236, 153);
            this.tabControl1.TabIndex = 2;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.versionLabel);
            this.tabPage1.Controls.Add(this.VersionTextBox);
            this.tabPage1.Controls.Add(this.ValidThroughDateBox);
            this.tabPage1.Controls.Add(this.label5);
            this.tabPage1.Controls.Add(this.label4);
            this.tabPage1.Controls.Add(this.label15);
            this.tabPage1.Controls.Add(this.PackNamePrefixTextBox);
            this.tabPage1.Controls.Add(this.PackNameTextBox);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(228, 127);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Свойства";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // versionLabel
            // 
            this.versionLabel.AutoSize = true;
            this.versionLabel.Location = new System.Drawing.Point(6, 104);
            this.versionLabel.Name = "versionLabel";
            this.versionLabel.Size = new System.Drawing.Size(82, 13);
            this.versionLabel.TabIndex = 7;
            this.versionLabel.Text = "Версия взаим.";
            // 
            // VersionTextBox
            // 
            this.VersionTextBox.Location = new System.Drawing.Point(103, 101);
            this.VersionTextBox.Name = "VersionTextBox";
            this.VersionTextBox.Size = new System.Drawing.Size(122, 20);
            this.VersionTextBox.TabIndex = 6;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(6, 52);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(91, 13);
            this.label5.TabIndex = 2;
            this.label5.Text = "Префикс пакета";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(6, 78);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(84, 13);
            this.label4.TabIndex = 4;
            this.label4.Text = "Шаблон пакета";
            // 
            // PackNamePrefixTextBox
            // 
            this.PackNamePrefixTextBox.Location = new System.Drawing.Point(103, 49);
            this.PackNamePrefixTextBox.Name = "PackNamePrefixTextBox";
            this.PackNamePrefixTextBox.Size = new System.Drawing.Size(122, 20);
            this.PackNamePrefixTextBox.TabIndex = 3;
            // 
            // PackNameTextBox
            // 
            this.PackNameTextBox.Location = new System.Drawing.Point(103, 75);
            this.PackNameTextBox.Name = "PackNameTextBox";
            this.PackNameTextBox.Size = new System.Drawing.Size(122, 20);
            this.PackNameTextBox.TabIndex = 5;
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.WarrantyRatioListView);
            this.tabPage2.Controls.Add(this.warrantyProgramRatioDelLinkLabel);
            this.tabPage2.Controls.Add(this.warrantyProgramRatioAddLinkLabel);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(228, 127);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "Коэф-ты";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // CopyFromOtherWPLinkLabel
            // 
            this.CopyFromOtherWPLinkLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.CopyFromOtherWPLinkLabel.AutoSize = true;
            this.CopyFromOtherWPLinkLabel.Location = new System.Drawing.Point(46, 46);
            this.CopyFromOtherWPLinkLabel.Name = "CopyFromOtherWPLinkLabel";
            this.CopyFromOtherWPLinkLabel.Size = new System.Drawing.Size(154, 13);
            this.CopyFromOtherWPLinkLabel.TabIndex = 6;
            this.CopyFromOtherWPLinkLabel.TabStop = true;
            this.CopyFromOtherWPLinkLabel.Text = "Создать копию из другой ПС";
            this.CopyFromOtherWPLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.CopyFromOtherWPLinkLabel_LinkClicked);
            // 
            // WarrantyProgramForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.CopyFromOtherWPLinkLabel);
            this.Controls.Add(this.warrantyProgramGroupCopyLinkLabel);
            this.Controls.Add(this.warrantyGroupAddLinkLabel);
            this.Controls.Add(this.warrantyGroupDelLinkLabel);
            this.Controls.Add(this.WarrantyGroupItemListView);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.WarrantyGroupListView);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.NameTextBox);
            this.Controls.Add(this.WarrantyGroupItemAddLink);
            this.Controls.Add(this.WarrantyGroupItemDelLink);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.MinimumSize = new System.Drawing.Size(662, 451);
            this.Name = "WarrantyProgramForm";
            this.Size = new System.Drawing.Size(662, 451);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private PriteTra.UI.DbcListView2 WarrantyGroupListView;
        private System.Windows.Forms.Label label1;
        private PriteTra.UI.DbcTextBox NameTextBox;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.LinkLabel warrantyGroupAddLinkLabel;
        private System.Windows.Forms.LinkLabel warrantyGroupDelLinkLabel;
        private System.Windows.Forms.Label label3;
        private PriteTra.UI.DbcListView2 WarrantyGroupItemListView;
        private System.Windows.Forms.LinkLabel WarrantyGroupItemDelLink;
        private System.Windows.Forms.LinkLabel WarrantyGroupItemAddLink;
        private System.Windows.Forms.LinkLabel warrantyProgramGroupCopyLinkLabel;
        private PriteTra.UI.DbcListView2 WarrantyRatioListView;
        private System.Windows.Forms.LinkLabel warrantyProgramRatioAddLinkLabel;
        private System.Windows.Forms.LinkLabel warrantyProgramRatioDelLinkLabel;
        private System.Windows.Forms.Label label15;
        private PriteTra.UI.VCLibDateBox ValidThroughDateBox;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.Label label4;
        private PriteTra.UI.DbcTextBox PackNameTextBox;
        private System.Windows.Forms.Label label5;
        private PriteTra.UI.DbcTextBox PackNamePrefixTextBox;
        private System.Windows.Forms.Label versionLabel;
        private PriteTra.UI.DbcTextBox VersionTextBox;
        private System.Windows.Forms.LinkLabel CopyFromOtherWPLinkLabel;
    }
}
