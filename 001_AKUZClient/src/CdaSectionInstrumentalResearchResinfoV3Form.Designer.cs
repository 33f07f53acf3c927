using PriteTra.UI;

namespace AKUZ.Client
{
    partial class CdaSectionInstrumentalResearchResinfoV3Form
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
            this.ConclusionDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.RecommendationsDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.FieldsTabControl = new System.Windows.Forms.TabControl();
            this.ProtocolTabPage = new System.Windows.Forms.TabPage();
            this.DbcProtocolTextBox = new PriteTra.UI.DbcTextBox();
            this.ConclusionTabPage = new System.Windows.Forms.TabPage();
            this.RecommendationsTabPage = new System.Windows.Forms.TabPage();
            this.OtherTabPage = new System.Windows.Forms.TabPage();
            this.InstrresS1MBEGI1T7LinksDbcListView = new PriteTra.UI.VCLibListView();
            this.columnHeader6 = new System.Windows.Forms.ColumnHeader();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.FieldsTabControl.SuspendLayout();
            this.ProtocolTabPage.SuspendLayout();
            this.ConclusionTabPage.SuspendLayout();
            this.RecommendationsTabPage.SuspendLayout();
            this.OtherTabPage.SuspendLayout();
            this.SuspendLayout();
            // 
            // ConclusionDbcTextBox
            // 
            this.ConclusionDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ConclusionDbcTextBox.Location = new System.Drawing.Point(6, 6);
            this.ConclusionDbcTextBox.Multiline = true;
            this.ConclusionDbcTextBox.Name = "ConclusionDbcTextBox";
            this.ConclusionDbcTextBox.Size = new System.Drawing.Size(740, 273);
            this.ConclusionDbcTextBox.TabIndex = 9;
            // 
            // RecommendationsDbcTextBox
            // 
            this.RecommendationsDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.RecommendationsDbcTextBox.Location = new System.Drawing.Point(3, 3);
            this.RecommendationsDbcTextBox.Multiline = true;
            this.RecommendationsDbcTextBox.Name = "RecommendationsDbcTextBox";
            this.RecommendationsDbcTextBox.Size = new System.Drawing.Size(503, 279);
            this.RecommendationsDbcTextBox.TabIndex = 11;
            // 
            // FieldsTabControl
            // 
            this.FieldsTabControl.Controls.Add(this.ProtocolTabPage);
            this.FieldsTabControl.Controls.Add(this.ConclusionTabPage);
            this.FieldsTabControl.Controls.Add(this.RecommendationsTabPage);
            this.FieldsTabControl.Controls.Add(this.OtherTabPage);
            this.FieldsTabControl.Location = new System.Drawing.Point(15, 29);
            this.FieldsTabControl.Name = "FieldsTabControl";
            this.FieldsTabControl.SelectedIndex = 0;
            this.FieldsTabControl.Size = new System.Drawing.Size(517, 311);
            this.FieldsTabControl.TabIndex = 18;
            // 
            // ProtocolTabPage
            // 
            this.ProtocolTabPage.Controls.Add(this.DbcProtocolTextBox);
            this.ProtocolTabPage.Location = new System.Drawing.Point(4, 22);
            this.ProtocolTabPage.Name = "ProtocolTabPage";
            this.ProtocolTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.ProtocolTabPage.Size = new System.Drawing.Size(752, 285);
            this.ProtocolTabPage.TabIndex = 0;
            this.ProtocolTabPage.Text = "Протокол";
            this.ProtocolTabPage.UseVisualStyleBackColor = true;
            // 
            // DbcProtocolTextBox
            // 
            this.DbcProtocolTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.DbcProtocolTextBox.Location = new System.Drawing.Point(6, 6);
            this.DbcProtocolTextBox.Multiline = true;
            this.DbcProtocolTextBox.Name = "DbcProtocolTextBox";
            this.DbcProtocolTextBox.Size = new System.Drawing.Size(740, 273);
            this.DbcProtocolTextBox.TabIndex = 10;
            // 
            // ConclusionTabPage
            // 
            this.ConclusionTabPage.Controls.Add(this.ConclusionDbcTextBox);
            this.ConclusionTabPage.Location = new System.Drawing.Point(4, 22);
            this.ConclusionTabPage.Name = "ConclusionTabPage";
            this.ConclusionTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.ConclusionTabPage.Size = new System.Drawing.Size(752, 285);
            this.ConclusionTabPage.TabIndex = 1;
            this.ConclusionTabPage.Text = "Заключение";
            this.ConclusionTabPage.UseVisualStyleBackColor = true;
            // 
            // RecommendationsTabPage
            // 
            this.RecommendationsTabPage.Controls.Add(this.RecommendationsDbcTextBox);
            this.RecommendationsTabPage.Location = new System.Drawing.Point(4, 22);
            this.RecommendationsTabPage.Name = "RecommendationsTabPage";
            this.RecommendationsTabPage.Size = new System.Drawing.Size(509, 285);
            this.RecommendationsTabPage.TabIndex = 2;
            this.RecommendationsTabPage.Text = "Рекомендации";
            this.RecommendationsTabPage.UseVisualStyleBackColor = true;
            // 
            // OtherTabPage
            // 
            this.OtherTabPage.Controls.Add(this.InstrresS1MBEGI1T7LinksDbcListView);
            this.OtherTabPage.Location = new System.Drawing.Point(4, 22);
            this.OtherTabPage.Name = "OtherTabPage";
            this.OtherTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.OtherTabPage.Size = new System.Drawing.Size(509, 285);
            this.OtherTabPage.TabIndex = 3;
            this.OtherTabPage.Text = "Патологии";
            this.OtherTabPage.UseVisualStyleBackColor = true;
            // 
            // InstrresS1MBEGI1T7LinksDbcListView
            // 
            this.InstrresS1MBEGI1T7LinksDbcListView.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.InstrresS1MBEGI1T7LinksDbcListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader6});
            this.InstrresS1MBEGI1T7LinksDbcListView.FullRowSelect = true;
            this.InstrresS1MBEGI1T7LinksDbcListView.GridLines = true;
            this.InstrresS1MBEGI1T7LinksDbcListView.HideSelection = false;
            this.InstrresS1MBEGI1T7LinksDbcListView.Location = new System.Drawing.Point(6, 6);
            this.InstrresS1MBEGI1T7LinksDbcListView.MultiSelect = false;
            this.InstrresS1MBEGI1T7LinksDbcListView.Name = "InstrresS1MBEGI1T7LinksDbcListView";
            this.InstrresS1MBEGI1T7LinksDbcListView.SelectedObject = null;
            this.InstrresS1MBEGI1T7LinksDbcListView.Size = new System.Drawing.Size(497, 273);
            this.InstrresS1MBEGI1T7LinksDbcListView.StyleType = null;
            this.InstrresS1MBEGI1T7LinksDbcListView.TabIndex = 33;
            this.InstrresS1MBEGI1T7LinksDbcListView.UseCompatibleStateImageBehavior = false;
            this.InstrresS1MBEGI1T7LinksDbcListView.View = System.Windows.Forms.View.Details;
            this.InstrresS1MBEGI1T7LinksDbcListView.ViewFilter = null;
            // 
            // columnHeader6
            // 
            this.columnHeader6.Text = "Наименование";
            this.columnHeader6.Width = 500;
            // 
            // CdaSectionInstrumentalResearchResinfoV3Form
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
            this.Controls.Add(this.FieldsTabControl);
            this.FetchMode = PriteTra.UI.FetchMode.None;
            this.MaximumSize = new System.Drawing.Size(780, 343);
            this.MinimumSize = new System.Drawing.Size(0, 343);
            this.Name = "CdaSectionInstrumentalResearchResinfoV3Form";
            this.Size = new System.Drawing.Size(538, 343);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.FieldsTabControl.ResumeLayout(false);
            this.ProtocolTabPage.ResumeLayout(false);
            this.ProtocolTabPage.PerformLayout();
            this.ConclusionTabPage.ResumeLayout(false);
            this.ConclusionTabPage.PerformLayout();
            this.RecommendationsTabPage.ResumeLayout(false);
            this.RecommendationsTabPage.PerformLayout();
            this.OtherTabPage.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private DbcTextBox ConclusionDbcTextBox;
        private DbcTextBox RecommendationsDbcTextBox;
        private System.Windows.Forms.TabControl FieldsTabControl;
        private System.Windows.Forms.TabPage ProtocolTabPage;
        private System.Windows.Forms.TabPage ConclusionTabPage;
        private System.Windows.Forms.TabPage RecommendationsTabPage;
        private System.Windows.Forms.TabPage OtherTabPage;
        private DbcTextBox DbcProtocolTextBox;
        protected VCLibListView InstrresS1MBEGI1T7LinksDbcListView;
        private System.Windows.Forms.ColumnHeader columnHeader6;



    }
}
