using AKUZ.Entities;
using PriteTra.Common.UI;
using PriteTra.Expression;
using PriteTra.Processes.UI;

namespace AKUZ.Client
{
    partial class ResourceGroupRecordForm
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
            this.NameLabel = new System.Windows.Forms.Label();
            this.ResourceGroupRecordDivisionLinksLabel = new System.Windows.Forms.Label();
            this.ResourceGroupRecordSpecialityLinksLabel = new System.Windows.Forms.Label();
            this.NameDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.ResourceGroupRecordDivisionLinksDbcListView2 = new PriteTra.UI.DbcListView2();
            this.ResourceGroupRecordSpecialityLinksDbcListView2 = new PriteTra.UI.DbcListView2();
            this.AddDivisionLinkLabel = new System.Windows.Forms.LinkLabel();
            this.AddSpecialityLinkLabel = new System.Windows.Forms.LinkLabel();
            this.DelDivisionLinkLabel = new System.Windows.Forms.LinkLabel();
            this.DelSpecialityLinkLabel = new System.Windows.Forms.LinkLabel();
            this.label1 = new System.Windows.Forms.Label();
            this.EntryPlaceDbcBitCheckedListBox = new PriteTra.UI.DbcBitCheckedListBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // NameLabel
            // 
            this.NameLabel.AutoSize = true;
            this.NameLabel.Location = new System.Drawing.Point(3, 13);
            this.NameLabel.Name = "NameLabel";
            this.NameLabel.Size = new System.Drawing.Size(86, 13);
            this.NameLabel.TabIndex = 0;
            this.NameLabel.Text = "Наименование:";
            // 
            // ResourceGroupRecordDivisionLinksLabel
            // 
            this.ResourceGroupRecordDivisionLinksLabel.AutoSize = true;
            this.ResourceGroupRecordDivisionLinksLabel.Location = new System.Drawing.Point(3, 254);
            this.ResourceGroupRecordDivisionLinksLabel.Name = "ResourceGroupRecordDivisionLinksLabel";
            this.ResourceGroupRecordDivisionLinksLabel.Size = new System.Drawing.Size(238, 13);
            this.ResourceGroupRecordDivisionLinksLabel.TabIndex = 8;
            this.ResourceGroupRecordDivisionLinksLabel.Text = "Связка между группой записи и отделением:";
            // 
            // ResourceGroupRecordSpecialityLinksLabel
            // 
            this.ResourceGroupRecordSpecialityLinksLabel.AutoSize = true;
            this.ResourceGroupRecordSpecialityLinksLabel.Location = new System.Drawing.Point(3, 127);
            this.ResourceGroupRecordSpecialityLinksLabel.Name = "ResourceGroupRecordSpecialityLinksLabel";
            this.ResourceGroupRecordSpecialityLinksLabel.Size = new System.Drawing.Size(262, 13);
            this.ResourceGroupRecordSpecialityLinksLabel.TabIndex = 4;
            this.ResourceGroupRecordSpecialityLinksLabel.Text = "Связка между группой записи и специальностью:";
            // 
            // NameDbcTextBox
            // 
            this.NameDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.NameDbcTextBox.Location = new System.Drawing.Point(95, 10);
            this.NameDbcTextBox.Name = "NameDbcTextBox";
            this.NameDbcTextBox.Size = new System.Drawing.Size(369, 20);
            this.NameDbcTextBox.TabIndex = 1;
            // 
            // ResourceGroupRecordDivisionLinksDbcListView2
            // 
            this.ResourceGroupRecordDivisionLinksDbcListView2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ResourceGroupRecordDivisionLinksDbcListView2.ForceReadOnly = false;
            this.ResourceGroupRecordDivisionLinksDbcListView2.FullRowSelect = true;
            this.ResourceGroupRecordDivisionLinksDbcListView2.GridLines = true;
            this.ResourceGroupRecordDivisionLinksDbcListView2.HideSelection = false;
            this.ResourceGroupRecordDivisionLinksDbcListView2.Location = new System.Drawing.Point(3, 270);
            this.ResourceGroupRecordDivisionLinksDbcListView2.MultiSelect = false;
            this.ResourceGroupRecordDivisionLinksDbcListView2.Name = "ResourceGroupRecordDivisionLinksDbcListView2";
            this.ResourceGroupRecordDivisionLinksDbcListView2.SelectedObject = null;
            this.ResourceGroupRecordDivisionLinksDbcListView2.ShowItemToolTips = true;
            this.ResourceGroupRecordDivisionLinksDbcListView2.Size = new System.Drawing.Size(461, 109);
            this.ResourceGroupRecordDivisionLinksDbcListView2.StyleType = null;
            this.ResourceGroupRecordDivisionLinksDbcListView2.TabIndex = 11;
            this.ResourceGroupRecordDivisionLinksDbcListView2.UseCompatibleStateImageBehavior = false;
            this.ResourceGroupRecordDivisionLinksDbcListView2.View = System.Windows.Forms.View.Details;
            this.ResourceGroupRecordDivisionLinksDbcListView2.OnAdd += new PriteTra.UI.DbcListViewCancelEventHandler(this.ResourceGroupRecordDivisionLinksDbcListView2_OnAdd);
            // 
            // ResourceGroupRecordSpecialityLinksDbcListView2
            // 
            this.ResourceGroupRecordSpecialityLinksDbcListView2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ResourceGroupRecordSpecialityLinksDbcListView2.ForceReadOnly = false;
            this.ResourceGroupRecordSpecialityLinksDbcListView2.FullRowSelect = true;
            this.ResourceGroupRecordSpecialityLinksDbcListView2.GridLines = true;
            this.ResourceGroupRecordSpecialityLinksDbcListView2.HideSelection = false;
            this.ResourceGroupRecordSpecialityLinksDbcListView2.Location = new System.Drawing.Point(3, 143);
            this.ResourceGroupRecordSpecialityLinksDbcListView2.MultiSelect = false;
            this.ResourceGroupRecordSpecialityLinksDbcListView2.Name = "ResourceGroupRecordSpecialityLinksDbcListView2";
            this.ResourceGroupRecordSpecialityLinksDbcListView2.SelectedObject = null;
            this.ResourceGroupRecordSpecialityLinksDbcListView2.ShowItemToolTips = true;
            this.ResourceGroupRecordSpecialityLinksDbcListView2.Size = new System.Drawing.Size(461, 109);
            this.ResourceGroupRecordSpecialityLinksDbcListView2.StyleType = null;
            this.ResourceGroupRecordSpecialityLinksDbcListView2.TabIndex = 7;
            this.ResourceGroupRecordSpecialityLinksDbcListView2.UseCompatibleStateImageBehavior = false;
            this.ResourceGroupRecordSpecialityLinksDbcListView2.View = System.Windows.Forms.View.Details;
            this.ResourceGroupRecordSpecialityLinksDbcListView2.OnAdd += new PriteTra.UI.DbcListViewCancelEventHandler(this.ResourceGroupRecordSpecialityLinksDbcListView2_OnAdd);
            // 
            // AddDivisionLinkLabel
            // 
            this.AddDivisionLinkLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.AddDivisionLinkLabel.AutoSize = true;
            this.AddDivisionLinkLabel.Location = new System.Drawing.Point(351, 254);
            this.AddDivisionLinkLabel.Name = "AddDivisionLinkLabel";
            this.AddDivisionLinkLabel.Size = new System.Drawing.Size(57, 13);
            this.AddDivisionLinkLabel.TabIndex = 9;
            this.AddDivisionLinkLabel.TabStop = true;
            this.AddDivisionLinkLabel.Text = "Добавить";
            // 
            // AddSpecialityLinkLabel
            // 
            this.AddSpecialityLinkLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.AddSpecialityLinkLabel.AutoSize = true;
            this.AddSpecialityLinkLabel.Location = new System.Drawing.Point(351, 127);
            this.AddSpecialityLinkLabel.Name = "AddSpecialityLinkLabel";
            this.AddSpecialityLinkLabel.Size = new System.Drawing.Size(57, 13);
            this.AddSpecialityLinkLabel.TabIndex = 5;
            this.AddSpecialityLinkLabel.TabStop = true;
            this.AddSpecialityLinkLabel.Text = "Добавить";
            // 
            // DelDivisionLinkLabel
            // 
            this.DelDivisionLinkLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.DelDivisionLinkLabel.AutoSize = true;
            this.DelDivisionLinkLabel.Location = new System.Drawing.Point(414, 254);
            this.DelDivisionLinkLabel.Name = "DelDivisionLinkLabel";
            this.DelDivisionLinkLabel.Size = new System.Drawing.Size(50, 13);
            this.DelDivisionLinkLabel.TabIndex = 10;
            this.DelDivisionLinkLabel.TabStop = true;
            this.DelDivisionLinkLabel.Text = "Удалить";
            // 
            // DelSpecialityLinkLabel
            // 
            this.DelSpecialityLinkLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.DelSpecialityLinkLabel.AutoSize = true;
            this.DelSpecialityLinkLabel.Location = new System.Drawing.Point(414, 127);
            this.DelSpecialityLinkLabel.Name = "DelSpecialityLinkLabel";
            this.DelSpecialityLinkLabel.Size = new System.Drawing.Size(50, 13);
            this.DelSpecialityLinkLabel.TabIndex = 6;
            this.DelSpecialityLinkLabel.TabStop = true;
            this.DelSpecialityLinkLabel.Text = "Удалить";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(3, 44);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(181, 13);
            this.label1.TabIndex = 2;
            this.label1.Text = "Проверка существования записи:";
            // 
            // EntryPlaceDbcBitCheckedListBox
            // 
            this.EntryPlaceDbcBitCheckedListBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.EntryPlaceDbcBitCheckedListBox.CheckOnClick = true;
            this.EntryPlaceDbcBitCheckedListBox.ColumnWidth = 150;
            this.EntryPlaceDbcBitCheckedListBox.FormattingEnabled = true;
            this.EntryPlaceDbcBitCheckedListBox.ItemsList = null;
            this.EntryPlaceDbcBitCheckedListBox.Location = new System.Drawing.Point(3, 60);
            this.EntryPlaceDbcBitCheckedListBox.MultiColumn = true;
            this.EntryPlaceDbcBitCheckedListBox.Name = "EntryPlaceDbcBitCheckedListBox";
            this.EntryPlaceDbcBitCheckedListBox.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.EntryPlaceDbcBitCheckedListBox.Size = new System.Drawing.Size(461, 64);
            this.EntryPlaceDbcBitCheckedListBox.TabIndex = 3;
            // 
            // ResourceGroupRecordForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.EntryPlaceDbcBitCheckedListBox);
            this.Controls.Add(this.ResourceGroupRecordSpecialityLinksDbcListView2);
            this.Controls.Add(this.ResourceGroupRecordDivisionLinksDbcListView2);
            this.Controls.Add(this.NameLabel);
            this.Controls.Add(this.NameDbcTextBox);
            this.Controls.Add(this.DelSpecialityLinkLabel);
            this.Controls.Add(this.DelDivisionLinkLabel);
            this.Controls.Add(this.AddSpecialityLinkLabel);
            this.Controls.Add(this.AddDivisionLinkLabel);
            this.Controls.Add(this.ResourceGroupRecordDivisionLinksLabel);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.ResourceGroupRecordSpecialityLinksLabel);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.MinimumSize = new System.Drawing.Size(467, 382);
            this.Name = "ResourceGroupRecordForm";
            this.Size = new System.Drawing.Size(467, 382);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

        private PriteTra.UI.DbcTextBox NameDbcTextBox;
        private PriteTra.UI.DbcListView2 ResourceGroupRecordDivisionLinksDbcListView2;
        private PriteTra.UI.DbcListView2 ResourceGroupRecordSpecialityLinksDbcListView2;
        private System.Windows.Forms.Label NameLabel;
        private System.Windows.Forms.Label ResourceGroupRecordDivisionLinksLabel;
        private System.Windows.Forms.Label ResourceGroupRecordSpecialityLinksLabel;
        private System.Windows.Forms.LinkLabel AddDivisionLinkLabel;
        private System.Windows.Forms.LinkLabel AddSpecialityLinkLabel;
        private System.Windows.Forms.LinkLabel DelDivisionLinkLabel;
        private System.Windows.Forms.LinkLabel DelSpecialityLinkLabel;
        private System.Windows.Forms.Label label1;
        private PriteTra.UI.DbcBitCheckedListBox EntryPlaceDbcBitCheckedListBox;
    }
}
