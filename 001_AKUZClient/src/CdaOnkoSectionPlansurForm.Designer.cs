namespace AKUZ.Client
{
    partial class CdaOnkoSectionPlansurForm : AKUZDataForm
    {
        private System.ComponentModel.IContainer components = null;

        private AKUZ.Entities.CDA_ONKO_SECTION_PLANSUR CdaOnkoSectionPlansur
        {
            get
            {
                return (AKUZ.Entities.CDA_ONKO_SECTION_PLANSUR)this.DataObjectAtPath;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.CdaOnkoCodeDgnBasesLabel = new System.Windows.Forms.Label();
            this.CdaOnkoPlansurMkbLinksLabel = new System.Windows.Forms.Label();
            this.EhrRus1kqrr908p1Label = new System.Windows.Forms.Label();
            this.ResusIndicateDateLabel = new System.Windows.Forms.Label();
            this.EhrRus4hr8gh5s7jLabel = new System.Windows.Forms.Label();
            this.CdaOnkoCodeDgnBasesDbcListView2 = new PriteTra.UI.DbcListView2();
            this.CdaOnkoPlansurMkbLinksDbcListView2 = new PriteTra.UI.DbcListView2();
            this.EhrRus1kqrr908p1VCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.ResusIndicateDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.EhrRus4hr8gh5s7jVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.CdaOnkoPlansurServiceLinksDbcListView2 = new PriteTra.UI.VCLibListView();
            this.label1 = new System.Windows.Forms.Label();
            this.AddLinkLabel = new System.Windows.Forms.LinkLabel();
            this.AddContextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.columnHeader1 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeader2 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // CdaOnkoCodeDgnBasesLabel
            // 
            this.CdaOnkoCodeDgnBasesLabel.AutoSize = true;
            this.CdaOnkoCodeDgnBasesLabel.Location = new System.Drawing.Point(3, 345);
            this.CdaOnkoCodeDgnBasesLabel.Name = "CdaOnkoCodeDgnBasesLabel";
            this.CdaOnkoCodeDgnBasesLabel.Size = new System.Drawing.Size(242, 13);
            this.CdaOnkoCodeDgnBasesLabel.TabIndex = 10;
            this.CdaOnkoCodeDgnBasesLabel.Text = "Диагнозы до хирургического вмешательства:";
            // 
            // CdaOnkoPlansurMkbLinksLabel
            // 
            this.CdaOnkoPlansurMkbLinksLabel.AutoSize = true;
            this.CdaOnkoPlansurMkbLinksLabel.Location = new System.Drawing.Point(3, 137);
            this.CdaOnkoPlansurMkbLinksLabel.Name = "CdaOnkoPlansurMkbLinksLabel";
            this.CdaOnkoPlansurMkbLinksLabel.Size = new System.Drawing.Size(203, 13);
            this.CdaOnkoPlansurMkbLinksLabel.TabIndex = 2;
            this.CdaOnkoPlansurMkbLinksLabel.Text = "Показание к хирургической операции:";
            // 
            // EhrRus1kqrr908p1Label
            // 
            this.EhrRus1kqrr908p1Label.AutoSize = true;
            this.EhrRus1kqrr908p1Label.Location = new System.Drawing.Point(3, 267);
            this.EhrRus1kqrr908p1Label.Name = "EhrRus1kqrr908p1Label";
            this.EhrRus1kqrr908p1Label.Size = new System.Drawing.Size(216, 13);
            this.EhrRus1kqrr908p1Label.TabIndex = 4;
            this.EhrRus1kqrr908p1Label.Text = "Срочность оперативного вмешательства";
            // 
            // ResusIndicateDateLabel
            // 
            this.ResusIndicateDateLabel.AutoSize = true;
            this.ResusIndicateDateLabel.Location = new System.Drawing.Point(3, 293);
            this.ResusIndicateDateLabel.Name = "ResusIndicateDateLabel";
            this.ResusIndicateDateLabel.Size = new System.Drawing.Size(261, 13);
            this.ResusIndicateDateLabel.TabIndex = 6;
            this.ResusIndicateDateLabel.Text = "Дата определения группы крови и резус фактора";
            // 
            // EhrRus4hr8gh5s7jLabel
            // 
            this.EhrRus4hr8gh5s7jLabel.AutoSize = true;
            this.EhrRus4hr8gh5s7jLabel.Location = new System.Drawing.Point(3, 319);
            this.EhrRus4hr8gh5s7jLabel.Name = "EhrRus4hr8gh5s7jLabel";
            this.EhrRus4hr8gh5s7jLabel.Size = new System.Drawing.Size(156, 13);
            this.EhrRus4hr8gh5s7jLabel.TabIndex = 8;
            this.EhrRus4hr8gh5s7jLabel.Text = "Группа крови и резус-фактор";
            // 
            // CdaOnkoCodeDgnBasesDbcListView2
            // 
            this.CdaOnkoCodeDgnBasesDbcListView2.CanOpenObjects = true;
            this.CdaOnkoCodeDgnBasesDbcListView2.ForceReadOnly = false;
            this.CdaOnkoCodeDgnBasesDbcListView2.FullRowSelect = true;
            this.CdaOnkoCodeDgnBasesDbcListView2.GridLines = true;
            this.CdaOnkoCodeDgnBasesDbcListView2.HideSelection = false;
            this.CdaOnkoCodeDgnBasesDbcListView2.Location = new System.Drawing.Point(3, 361);
            this.CdaOnkoCodeDgnBasesDbcListView2.Name = "CdaOnkoCodeDgnBasesDbcListView2";
            this.CdaOnkoCodeDgnBasesDbcListView2.SelectedObject = ((PriteTra.Common.BaseObject)(null));
            this.CdaOnkoCodeDgnBasesDbcListView2.ShowItemToolTips = true;
            this.CdaOnkoCodeDgnBasesDbcListView2.Size = new System.Drawing.Size(491, 106);
            this.CdaOnkoCodeDgnBasesDbcListView2.StyleType = null;
            this.CdaOnkoCodeDgnBasesDbcListView2.TabIndex = 11;
            this.CdaOnkoCodeDgnBasesDbcListView2.UseCompatibleStateImageBehavior = false;
            this.CdaOnkoCodeDgnBasesDbcListView2.View = System.Windows.Forms.View.Details;
            this.CdaOnkoCodeDgnBasesDbcListView2.OnAdd += new PriteTra.UI.DbcListViewCancelEventHandler(this.CdaOnkoDgnsDbcListView2_OnAdd);
            // 
            // CdaOnkoPlansurMkbLinksDbcListView2
            // 
            this.CdaOnkoPlansurMkbLinksDbcListView2.CanOpenObjects = true;
            this.CdaOnkoPlansurMkbLinksDbcListView2.ForceReadOnly = false;
            this.CdaOnkoPlansurMkbLinksDbcListView2.FullRowSelect = true;
            this.CdaOnkoPlansurMkbLinksDbcListView2.GridLines = true;
            this.CdaOnkoPlansurMkbLinksDbcListView2.HideSelection = false;
            this.CdaOnkoPlansurMkbLinksDbcListView2.Location = new System.Drawing.Point(3, 153);
            this.CdaOnkoPlansurMkbLinksDbcListView2.Name = "CdaOnkoPlansurMkbLinksDbcListView2";
            this.CdaOnkoPlansurMkbLinksDbcListView2.SelectedObject = ((PriteTra.Common.BaseObject)(null));
            this.CdaOnkoPlansurMkbLinksDbcListView2.ShowItemToolTips = true;
            this.CdaOnkoPlansurMkbLinksDbcListView2.Size = new System.Drawing.Size(491, 106);
            this.CdaOnkoPlansurMkbLinksDbcListView2.StyleType = null;
            this.CdaOnkoPlansurMkbLinksDbcListView2.TabIndex = 3;
            this.CdaOnkoPlansurMkbLinksDbcListView2.UseCompatibleStateImageBehavior = false;
            this.CdaOnkoPlansurMkbLinksDbcListView2.View = System.Windows.Forms.View.Details;
            // 
            // EhrRus1kqrr908p1VCLibLinkBox
            // 
            this.EhrRus1kqrr908p1VCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.EhrRus1kqrr908p1VCLibLinkBox.EnteredText = "";
            this.EhrRus1kqrr908p1VCLibLinkBox.Location = new System.Drawing.Point(225, 264);
            this.EhrRus1kqrr908p1VCLibLinkBox.Name = "EhrRus1kqrr908p1VCLibLinkBox";
            this.EhrRus1kqrr908p1VCLibLinkBox.Size = new System.Drawing.Size(269, 20);
            this.EhrRus1kqrr908p1VCLibLinkBox.TabIndex = 5;
            // 
            // ResusIndicateDateVCLibDateBox
            // 
            this.ResusIndicateDateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.ResusIndicateDateVCLibDateBox.EditTextInShortDateFromat = true;
            this.ResusIndicateDateVCLibDateBox.Location = new System.Drawing.Point(374, 290);
            this.ResusIndicateDateVCLibDateBox.Name = "ResusIndicateDateVCLibDateBox";
            this.ResusIndicateDateVCLibDateBox.Size = new System.Drawing.Size(120, 20);
            this.ResusIndicateDateVCLibDateBox.TabIndex = 7;
            // 
            // EhrRus4hr8gh5s7jVCLibLinkBox
            // 
            this.EhrRus4hr8gh5s7jVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.EhrRus4hr8gh5s7jVCLibLinkBox.EnteredText = "";
            this.EhrRus4hr8gh5s7jVCLibLinkBox.Location = new System.Drawing.Point(225, 316);
            this.EhrRus4hr8gh5s7jVCLibLinkBox.Name = "EhrRus4hr8gh5s7jVCLibLinkBox";
            this.EhrRus4hr8gh5s7jVCLibLinkBox.Size = new System.Drawing.Size(269, 20);
            this.EhrRus4hr8gh5s7jVCLibLinkBox.TabIndex = 9;
            // 
            // CdaOnkoPlansurServiceLinksDbcListView2
            // 
            this.CdaOnkoPlansurServiceLinksDbcListView2.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2});
            this.CdaOnkoPlansurServiceLinksDbcListView2.FullRowSelect = true;
            this.CdaOnkoPlansurServiceLinksDbcListView2.GridLines = true;
            this.CdaOnkoPlansurServiceLinksDbcListView2.HideSelection = false;
            this.CdaOnkoPlansurServiceLinksDbcListView2.Location = new System.Drawing.Point(3, 22);
            this.CdaOnkoPlansurServiceLinksDbcListView2.MultiSelect = false;
            this.CdaOnkoPlansurServiceLinksDbcListView2.Name = "CdaOnkoPlansurServiceLinksDbcListView2";
            this.CdaOnkoPlansurServiceLinksDbcListView2.SelectedObject = ((PriteTra.Common.BaseObject)(null));
            this.CdaOnkoPlansurServiceLinksDbcListView2.ShowItemToolTips = true;
            this.CdaOnkoPlansurServiceLinksDbcListView2.Size = new System.Drawing.Size(491, 106);
            this.CdaOnkoPlansurServiceLinksDbcListView2.StyleType = null;
            this.CdaOnkoPlansurServiceLinksDbcListView2.TabIndex = 1;
            this.CdaOnkoPlansurServiceLinksDbcListView2.UseCompatibleStateImageBehavior = false;
            this.CdaOnkoPlansurServiceLinksDbcListView2.View = System.Windows.Forms.View.Details;
            this.CdaOnkoPlansurServiceLinksDbcListView2.ViewFilter = null;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(3, 6);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(115, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Медициснкие услуги:";
            // 
            // AddLinkLabel
            // 
            this.AddLinkLabel.AutoSize = true;
            this.AddLinkLabel.Location = new System.Drawing.Point(437, 345);
            this.AddLinkLabel.Name = "AddLinkLabel";
            this.AddLinkLabel.Size = new System.Drawing.Size(57, 13);
            this.AddLinkLabel.TabIndex = 12;
            this.AddLinkLabel.TabStop = true;
            this.AddLinkLabel.Text = "Добавить";
            this.AddLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.AddLinkLabel_LinkClicked);
            // 
            // AddContextMenuStrip
            // 
            this.AddContextMenuStrip.Name = "AddContextMenuStrip";
            this.AddContextMenuStrip.Size = new System.Drawing.Size(61, 4);
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "Код услуги";
            this.columnHeader1.Width = 130;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "Наименование";
            this.columnHeader2.Width = 323;
            // 
            // CdaOnkoSectionPlansurForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
            this.Controls.Add(this.AddLinkLabel);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.CdaOnkoPlansurServiceLinksDbcListView2);
            this.Controls.Add(this.CdaOnkoCodeDgnBasesLabel);
            this.Controls.Add(this.CdaOnkoCodeDgnBasesDbcListView2);
            this.Controls.Add(this.CdaOnkoPlansurMkbLinksLabel);
            this.Controls.Add(this.CdaOnkoPlansurMkbLinksDbcListView2);
            this.Controls.Add(this.EhrRus1kqrr908p1Label);
            this.Controls.Add(this.EhrRus1kqrr908p1VCLibLinkBox);
            this.Controls.Add(this.ResusIndicateDateLabel);
            this.Controls.Add(this.ResusIndicateDateVCLibDateBox);
            this.Controls.Add(this.EhrRus4hr8gh5s7jLabel);
            this.Controls.Add(this.EhrRus4hr8gh5s7jVCLibLinkBox);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.MaximumSize = new System.Drawing.Size(497, 470);
            this.MinimumSize = new System.Drawing.Size(497, 470);
            this.Name = "CdaOnkoSectionPlansurForm";
            this.Size = new System.Drawing.Size(497, 470);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private PriteTra.UI.DbcListView2 CdaOnkoCodeDgnBasesDbcListView2;
        private PriteTra.UI.DbcListView2 CdaOnkoPlansurMkbLinksDbcListView2;
        private PriteTra.UI.VCLibLinkBox EhrRus1kqrr908p1VCLibLinkBox;
        private PriteTra.UI.VCLibDateBox ResusIndicateDateVCLibDateBox;
        private PriteTra.UI.VCLibLinkBox EhrRus4hr8gh5s7jVCLibLinkBox;
        private System.Windows.Forms.Label CdaOnkoCodeDgnBasesLabel;
        private System.Windows.Forms.Label CdaOnkoPlansurMkbLinksLabel;
        private System.Windows.Forms.Label EhrRus1kqrr908p1Label;
        private System.Windows.Forms.Label ResusIndicateDateLabel;
        private System.Windows.Forms.Label EhrRus4hr8gh5s7jLabel;
        private PriteTra.UI.VCLibListView CdaOnkoPlansurServiceLinksDbcListView2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.LinkLabel AddLinkLabel;
        private System.Windows.Forms.ContextMenuStrip AddContextMenuStrip;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
    }
}
