namespace AKUZ.Client
{
    partial class HospLanamObstetricanamnForm
    {
        /// <summary> 
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Komponenten-Designer generierter Code

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.EhrRusHvp675VcLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.LanamObstetricanamnMkb308LinksVcLibListView = new PriteTra.UI.VCLibListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.label3 = new System.Windows.Forms.Label();
            this.DiagnosisDateLabel = new System.Windows.Forms.Label();
            this.PreviousPregnancyEndDateDateBox = new PriteTra.UI.VCLibDateBox();
            this.PregnancyWithVRTDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(0, 3);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(184, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Исход предыдущей беременности:";
            // 
            // EhrRusHvp675VcLibLinkBox
            // 
            this.EhrRusHvp675VcLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.EhrRusHvp675VcLibLinkBox.EnteredText = "";
            this.EhrRusHvp675VcLibLinkBox.Location = new System.Drawing.Point(3, 22);
            this.EhrRusHvp675VcLibLinkBox.Name = "EhrRusHvp675VcLibLinkBox";
            this.EhrRusHvp675VcLibLinkBox.Size = new System.Drawing.Size(536, 20);
            this.EhrRusHvp675VcLibLinkBox.TabIndex = 1;
            // 
            // LanamObstetricanamnMkb308LinksVcLibListView
            // 
            this.LanamObstetricanamnMkb308LinksVcLibListView.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.LanamObstetricanamnMkb308LinksVcLibListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1});
            this.LanamObstetricanamnMkb308LinksVcLibListView.FullRowSelect = true;
            this.LanamObstetricanamnMkb308LinksVcLibListView.GridLines = true;
            this.LanamObstetricanamnMkb308LinksVcLibListView.HideSelection = false;
            this.LanamObstetricanamnMkb308LinksVcLibListView.Location = new System.Drawing.Point(3, 129);
            this.LanamObstetricanamnMkb308LinksVcLibListView.MultiSelect = false;
            this.LanamObstetricanamnMkb308LinksVcLibListView.Name = "LanamObstetricanamnMkb308LinksVcLibListView";
            this.LanamObstetricanamnMkb308LinksVcLibListView.SelectedObject = null;
            this.LanamObstetricanamnMkb308LinksVcLibListView.Size = new System.Drawing.Size(536, 97);
            this.LanamObstetricanamnMkb308LinksVcLibListView.StyleType = null;
            this.LanamObstetricanamnMkb308LinksVcLibListView.TabIndex = 6;
            this.LanamObstetricanamnMkb308LinksVcLibListView.UseCompatibleStateImageBehavior = false;
            this.LanamObstetricanamnMkb308LinksVcLibListView.View = System.Windows.Forms.View.Details;
            this.LanamObstetricanamnMkb308LinksVcLibListView.ViewFilter = null;
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "Наименование";
            this.columnHeader1.Width = 500;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Location = new System.Drawing.Point(0, 110);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(295, 13);
            this.label3.TabIndex = 5;
            this.label3.Text = "Акушерская патология при предыдущих беременностях:";
            // 
            // DiagnosisDateLabel
            // 
            this.DiagnosisDateLabel.AutoSize = true;
            this.DiagnosisDateLabel.BackColor = System.Drawing.Color.Transparent;
            this.DiagnosisDateLabel.Location = new System.Drawing.Point(3, 45);
            this.DiagnosisDateLabel.Name = "DiagnosisDateLabel";
            this.DiagnosisDateLabel.Size = new System.Drawing.Size(348, 13);
            this.DiagnosisDateLabel.TabIndex = 2;
            this.DiagnosisDateLabel.Text = "Год, в котором отмечалось окончание предыдущей беременности:";
            // 
            // PreviousPregnancyEndDateDateBox
            // 
            this.PreviousPregnancyEndDateDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.PreviousPregnancyEndDateDateBox.EditTextInShortDateFromat = true;
            this.PreviousPregnancyEndDateDateBox.Location = new System.Drawing.Point(3, 64);
            this.PreviousPregnancyEndDateDateBox.Name = "PreviousPregnancyEndDateDateBox";
            this.PreviousPregnancyEndDateDateBox.Size = new System.Drawing.Size(536, 20);
            this.PreviousPregnancyEndDateDateBox.TabIndex = 3;
            // 
            // PregnancyWithVRTDbcCheckBox
            // 
            this.PregnancyWithVRTDbcCheckBox.AutoSize = true;
            this.PregnancyWithVRTDbcCheckBox.BackColor = System.Drawing.Color.Transparent;
            this.PregnancyWithVRTDbcCheckBox.Location = new System.Drawing.Point(3, 90);
            this.PregnancyWithVRTDbcCheckBox.Name = "PregnancyWithVRTDbcCheckBox";
            this.PregnancyWithVRTDbcCheckBox.Size = new System.Drawing.Size(306, 17);
            this.PregnancyWithVRTDbcCheckBox.TabIndex = 4;
            this.PregnancyWithVRTDbcCheckBox.Text = "Связь наступления беременности с применением ВРТ";
            this.PregnancyWithVRTDbcCheckBox.UseVisualStyleBackColor = false;
            // 
            // HospLanamObstetricanamnForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
            this.Controls.Add(this.PregnancyWithVRTDbcCheckBox);
            this.Controls.Add(this.DiagnosisDateLabel);
            this.Controls.Add(this.PreviousPregnancyEndDateDateBox);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.EhrRusHvp675VcLibLinkBox);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.LanamObstetricanamnMkb308LinksVcLibListView);
            this.FetchMode = PriteTra.UI.FetchMode.None;
            this.MaximumSize = new System.Drawing.Size(542, 232);
            this.MinimumSize = new System.Drawing.Size(542, 232);
            this.Name = "HospLanamObstetricanamnForm";
            this.Size = new System.Drawing.Size(542, 232);
            this.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.HospLanamObstetricanamnForm_MouseDoubleClick);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private PriteTra.UI.VCLibLinkBox EhrRusHvp675VcLibLinkBox;
        protected PriteTra.UI.VCLibListView LanamObstetricanamnMkb308LinksVcLibListView;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label DiagnosisDateLabel;
        private PriteTra.UI.VCLibDateBox PreviousPregnancyEndDateDateBox;
        private PriteTra.UI.DbcCheckBox PregnancyWithVRTDbcCheckBox;
    }
}
