namespace AKUZ.Client
{
    partial class CdaSectionDropoutEntranceConditionForm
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
            this.EhrRusA5GB2P232PLabel = new System.Windows.Forms.Label();
            this.EhrRusC42007Label = new System.Windows.Forms.Label();
            this.EhrRusPrk371Label = new System.Windows.Forms.Label();
            this.ClarificationTimePeriodLabel = new System.Windows.Forms.Label();
            this.EhrRusA5GB2P232PVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.isDrunkSignDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.EhrRusC42007VCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.EhrRusPrk371VCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.label1 = new System.Windows.Forms.Label();
            this.ClarificationTimePeriodTextBox = new PriteTra.UI.DbcNumBox();
            this.CdaDropoutEntranceConditionDiagnosListView = new PriteTra.UI.DbcListView();
            this.columnHeader1 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeader3 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeader2 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeader4 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.label2 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // EhrRusA5GB2P232PLabel
            // 
            this.EhrRusA5GB2P232PLabel.AutoSize = true;
            this.EhrRusA5GB2P232PLabel.BackColor = System.Drawing.Color.Transparent;
            this.EhrRusA5GB2P232PLabel.Location = new System.Drawing.Point(10, 14);
            this.EhrRusA5GB2P232PLabel.Name = "EhrRusA5GB2P232PLabel";
            this.EhrRusA5GB2P232PLabel.Size = new System.Drawing.Size(192, 13);
            this.EhrRusA5GB2P232PLabel.TabIndex = 0;
            this.EhrRusA5GB2P232PLabel.Text = "Сведения о канале госпитализации:";
            // 
            // EhrRusC42007Label
            // 
            this.EhrRusC42007Label.AutoSize = true;
            this.EhrRusC42007Label.BackColor = System.Drawing.Color.Transparent;
            this.EhrRusC42007Label.Location = new System.Drawing.Point(10, 56);
            this.EhrRusC42007Label.Name = "EhrRusC42007Label";
            this.EhrRusC42007Label.Size = new System.Drawing.Size(236, 13);
            this.EhrRusC42007Label.TabIndex = 2;
            this.EhrRusC42007Label.Text = "Вид случая госпитализации в текущем году :";
            // 
            // EhrRusPrk371Label
            // 
            this.EhrRusPrk371Label.AutoSize = true;
            this.EhrRusPrk371Label.BackColor = System.Drawing.Color.Transparent;
            this.EhrRusPrk371Label.Location = new System.Drawing.Point(10, 98);
            this.EhrRusPrk371Label.Name = "EhrRusPrk371Label";
            this.EhrRusPrk371Label.Size = new System.Drawing.Size(343, 13);
            this.EhrRusPrk371Label.TabIndex = 4;
            this.EhrRusPrk371Label.Text = "Время между поступлением в стационар и началом заболевания:";
            // 
            // ClarificationTimePeriodLabel
            // 
            this.ClarificationTimePeriodLabel.AutoSize = true;
            this.ClarificationTimePeriodLabel.BackColor = System.Drawing.Color.Transparent;
            this.ClarificationTimePeriodLabel.Location = new System.Drawing.Point(10, 148);
            this.ClarificationTimePeriodLabel.Name = "ClarificationTimePeriodLabel";
            this.ClarificationTimePeriodLabel.Size = new System.Drawing.Size(473, 13);
            this.ClarificationTimePeriodLabel.TabIndex = 6;
            this.ClarificationTimePeriodLabel.Text = "Уточнение временного периода между поступлением в стационар и началом заболевани" +
                "я:";
            // 
            // EhrRusA5GB2P232PVCLibLinkBox
            // 
            this.EhrRusA5GB2P232PVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.EhrRusA5GB2P232PVCLibLinkBox.EnteredText = "";
            this.EhrRusA5GB2P232PVCLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.EhrRusA5GB2P232PVCLibLinkBox.Location = new System.Drawing.Point(13, 32);
            this.EhrRusA5GB2P232PVCLibLinkBox.Name = "EhrRusA5GB2P232PVCLibLinkBox";
            this.EhrRusA5GB2P232PVCLibLinkBox.Size = new System.Drawing.Size(548, 20);
            this.EhrRusA5GB2P232PVCLibLinkBox.TabIndex = 1;
            // 
            // isDrunkSignDbcCheckBox
            // 
            this.isDrunkSignDbcCheckBox.AutoSize = true;
            this.isDrunkSignDbcCheckBox.BackColor = System.Drawing.Color.Transparent;
            this.isDrunkSignDbcCheckBox.Location = new System.Drawing.Point(13, 291);
            this.isDrunkSignDbcCheckBox.Name = "isDrunkSignDbcCheckBox";
            this.isDrunkSignDbcCheckBox.Size = new System.Drawing.Size(171, 17);
            this.isDrunkSignDbcCheckBox.TabIndex = 11;
            this.isDrunkSignDbcCheckBox.Text = "Наличие клиники опьянения";
            this.isDrunkSignDbcCheckBox.UseVisualStyleBackColor = false;
            // 
            // EhrRusC42007VCLibLinkBox
            // 
            this.EhrRusC42007VCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.EhrRusC42007VCLibLinkBox.EnteredText = "";
            this.EhrRusC42007VCLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.EhrRusC42007VCLibLinkBox.Location = new System.Drawing.Point(13, 74);
            this.EhrRusC42007VCLibLinkBox.Name = "EhrRusC42007VCLibLinkBox";
            this.EhrRusC42007VCLibLinkBox.Size = new System.Drawing.Size(548, 20);
            this.EhrRusC42007VCLibLinkBox.TabIndex = 3;
            // 
            // EhrRusPrk371VCLibLinkBox
            // 
            this.EhrRusPrk371VCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.EhrRusPrk371VCLibLinkBox.EnteredText = "";
            this.EhrRusPrk371VCLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.EhrRusPrk371VCLibLinkBox.Location = new System.Drawing.Point(13, 116);
            this.EhrRusPrk371VCLibLinkBox.Name = "EhrRusPrk371VCLibLinkBox";
            this.EhrRusPrk371VCLibLinkBox.Size = new System.Drawing.Size(548, 20);
            this.EhrRusPrk371VCLibLinkBox.TabIndex = 5;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(525, 148);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(36, 13);
            this.label1.TabIndex = 8;
            this.label1.Text = "часов";
            // 
            // ClarificationTimePeriodTextBox
            // 
            this.ClarificationTimePeriodTextBox.Location = new System.Drawing.Point(489, 145);
            this.ClarificationTimePeriodTextBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.ClarificationTimePeriodTextBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.ClarificationTimePeriodTextBox.Name = "ClarificationTimePeriodTextBox";
            this.ClarificationTimePeriodTextBox.Size = new System.Drawing.Size(30, 20);
            this.ClarificationTimePeriodTextBox.TabIndex = 7;
            // 
            // CdaDropoutEntranceConditionDiagnosListView
            // 
            this.CdaDropoutEntranceConditionDiagnosListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader3,
            this.columnHeader2,
            this.columnHeader4});
            this.CdaDropoutEntranceConditionDiagnosListView.FullRowSelect = true;
            this.CdaDropoutEntranceConditionDiagnosListView.GridLines = true;
            this.CdaDropoutEntranceConditionDiagnosListView.HideSelection = false;
            this.CdaDropoutEntranceConditionDiagnosListView.Location = new System.Drawing.Point(13, 188);
            this.CdaDropoutEntranceConditionDiagnosListView.MultiSelect = false;
            this.CdaDropoutEntranceConditionDiagnosListView.Name = "CdaDropoutEntranceConditionDiagnosListView";
            this.CdaDropoutEntranceConditionDiagnosListView.SelectedObject = null;
            this.CdaDropoutEntranceConditionDiagnosListView.ShowItemToolTips = true;
            this.CdaDropoutEntranceConditionDiagnosListView.Size = new System.Drawing.Size(548, 97);
            this.CdaDropoutEntranceConditionDiagnosListView.StyleType = null;
            this.CdaDropoutEntranceConditionDiagnosListView.TabIndex = 10;
            this.CdaDropoutEntranceConditionDiagnosListView.UseCompatibleStateImageBehavior = false;
            this.CdaDropoutEntranceConditionDiagnosListView.View = System.Windows.Forms.View.Details;
            this.CdaDropoutEntranceConditionDiagnosListView.ViewFilter = null;
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "Вид нозологической.ед";
            this.columnHeader1.Width = 150;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "Степень обоснованности";
            this.columnHeader3.Width = 150;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "Дата установления";
            this.columnHeader2.Width = 120;
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = "Код МКБ";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Location = new System.Drawing.Point(10, 172);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(253, 13);
            this.label2.TabIndex = 9;
            this.label2.Text = "Диагноз с указанием нозологической единицы:";
            // 
            // CdaSectionDropoutEntranceConditionForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
            this.Controls.Add(this.CdaDropoutEntranceConditionDiagnosListView);
            this.Controls.Add(this.ClarificationTimePeriodTextBox);
            this.Controls.Add(this.EhrRusA5GB2P232PLabel);
            this.Controls.Add(this.EhrRusA5GB2P232PVCLibLinkBox);
            this.Controls.Add(this.isDrunkSignDbcCheckBox);
            this.Controls.Add(this.EhrRusC42007Label);
            this.Controls.Add(this.EhrRusC42007VCLibLinkBox);
            this.Controls.Add(this.EhrRusPrk371Label);
            this.Controls.Add(this.EhrRusPrk371VCLibLinkBox);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.ClarificationTimePeriodLabel);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.MinimumSize = new System.Drawing.Size(578, 194);
            this.Name = "CdaSectionDropoutEntranceConditionForm";
            this.Size = new System.Drawing.Size(578, 320);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        
        #endregion

        private PriteTra.UI.VCLibLinkBox EhrRusA5GB2P232PVCLibLinkBox;
        private PriteTra.UI.DbcCheckBox isDrunkSignDbcCheckBox;
        private PriteTra.UI.VCLibLinkBox EhrRusC42007VCLibLinkBox;
        private PriteTra.UI.VCLibLinkBox EhrRusPrk371VCLibLinkBox;
        private System.Windows.Forms.Label EhrRusA5GB2P232PLabel;
        private System.Windows.Forms.Label EhrRusC42007Label;
        private System.Windows.Forms.Label EhrRusPrk371Label;
        private System.Windows.Forms.Label ClarificationTimePeriodLabel;
        private System.Windows.Forms.Label label1;
        private PriteTra.UI.DbcNumBox ClarificationTimePeriodTextBox;
        private PriteTra.UI.DbcListView CdaDropoutEntranceConditionDiagnosListView;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.ColumnHeader columnHeader4;
    }
}
