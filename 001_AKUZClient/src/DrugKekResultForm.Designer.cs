using System.ComponentModel;
using System.Windows.Forms;
using PriteTra.UI;

namespace AKUZ.Client
{
    partial class DrugKekResultForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private IContainer components = null;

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
            this.BeginTimeLabel = new System.Windows.Forms.Label();
            this.ExpertiseCharacteristicsLabel = new System.Windows.Forms.Label();
            this.ResultLabel = new System.Windows.Forms.Label();
            this.ExpertiseCharacteristicsDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
            this.ResultDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
            this.DrugKekResultMedicamentssDbcListView2 = new PriteTra.UI.DbcListView2();
            this.MedicamentsGroupBox = new System.Windows.Forms.GroupBox();
            this.DescrTextBox = new PriteTra.UI.DbcTextBox();
            this.DescrGroupBox = new System.Windows.Forms.GroupBox();
            this.BeginTimeVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.AchievementofresultBox = new PriteTra.UI.DbcTextBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.AnnotationBox = new PriteTra.UI.DbcTextBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.MedicamentsGroupBox.SuspendLayout();
            this.DescrGroupBox.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // BeginTimeLabel
            // 
            this.BeginTimeLabel.AutoSize = true;
            this.BeginTimeLabel.Location = new System.Drawing.Point(12, 7);
            this.BeginTimeLabel.Name = "BeginTimeLabel";
            this.BeginTimeLabel.Size = new System.Drawing.Size(139, 13);
            this.BeginTimeLabel.TabIndex = 0;
            this.BeginTimeLabel.Text = "Время начала экпертизы:";
            // 
            // ExpertiseCharacteristicsLabel
            // 
            this.ExpertiseCharacteristicsLabel.AutoSize = true;
            this.ExpertiseCharacteristicsLabel.Location = new System.Drawing.Point(12, 32);
            this.ExpertiseCharacteristicsLabel.Name = "ExpertiseCharacteristicsLabel";
            this.ExpertiseCharacteristicsLabel.Size = new System.Drawing.Size(157, 13);
            this.ExpertiseCharacteristicsLabel.TabIndex = 4;
            this.ExpertiseCharacteristicsLabel.Text = "Характеристика экспертизы:";
            // 
            // ResultLabel
            // 
            this.ResultLabel.AutoSize = true;
            this.ResultLabel.Location = new System.Drawing.Point(12, 350);
            this.ResultLabel.Name = "ResultLabel";
            this.ResultLabel.Size = new System.Drawing.Size(62, 13);
            this.ResultLabel.TabIndex = 6;
            this.ResultLabel.Text = "Результат:";
            // 
            // ExpertiseCharacteristicsDbcComboBoxTbl
            // 
            this.ExpertiseCharacteristicsDbcComboBoxTbl.ChoiceAttributeMode = true;
            this.ExpertiseCharacteristicsDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ExpertiseCharacteristicsDbcComboBoxTbl.FormattingEnabled = true;
            this.ExpertiseCharacteristicsDbcComboBoxTbl.Location = new System.Drawing.Point(175, 29);
            this.ExpertiseCharacteristicsDbcComboBoxTbl.Name = "ExpertiseCharacteristicsDbcComboBoxTbl";
            this.ExpertiseCharacteristicsDbcComboBoxTbl.Size = new System.Drawing.Size(224, 21);
            this.ExpertiseCharacteristicsDbcComboBoxTbl.TabIndex = 1;
            this.ExpertiseCharacteristicsDbcComboBoxTbl.OnEdited += new System.EventHandler(this.ExpertiseCharacteristicsDbcComboBoxTbl_OnEdited);
            // 
            // ResultDbcComboBoxTbl
            // 
            this.ResultDbcComboBoxTbl.ChoiceAttributeMode = true;
            this.ResultDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ResultDbcComboBoxTbl.FormattingEnabled = true;
            this.ResultDbcComboBoxTbl.Location = new System.Drawing.Point(80, 347);
            this.ResultDbcComboBoxTbl.Name = "ResultDbcComboBoxTbl";
            this.ResultDbcComboBoxTbl.Size = new System.Drawing.Size(319, 21);
            this.ResultDbcComboBoxTbl.TabIndex = 4;
            // 
            // DrugKekResultMedicamentssDbcListView2
            // 
            this.DrugKekResultMedicamentssDbcListView2.CanOpenObjects = true;
            this.DrugKekResultMedicamentssDbcListView2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DrugKekResultMedicamentssDbcListView2.ForceReadOnly = false;
            this.DrugKekResultMedicamentssDbcListView2.FullRowSelect = true;
            this.DrugKekResultMedicamentssDbcListView2.GridLines = true;
            this.DrugKekResultMedicamentssDbcListView2.HideSelection = false;
            this.DrugKekResultMedicamentssDbcListView2.Location = new System.Drawing.Point(3, 16);
            this.DrugKekResultMedicamentssDbcListView2.Name = "DrugKekResultMedicamentssDbcListView2";
            this.DrugKekResultMedicamentssDbcListView2.SelectedObject = null;
            this.DrugKekResultMedicamentssDbcListView2.ShowItemToolTips = true;
            this.DrugKekResultMedicamentssDbcListView2.Size = new System.Drawing.Size(700, 166);
            this.DrugKekResultMedicamentssDbcListView2.StyleType = null;
            this.DrugKekResultMedicamentssDbcListView2.TabIndex = 0;
            this.DrugKekResultMedicamentssDbcListView2.UseCompatibleStateImageBehavior = false;
            this.DrugKekResultMedicamentssDbcListView2.View = System.Windows.Forms.View.Details;
            // 
            // MedicamentsGroupBox
            // 
            this.MedicamentsGroupBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.MedicamentsGroupBox.Controls.Add(this.DrugKekResultMedicamentssDbcListView2);
            this.MedicamentsGroupBox.Location = new System.Drawing.Point(3, 154);
            this.MedicamentsGroupBox.Name = "MedicamentsGroupBox";
            this.MedicamentsGroupBox.Size = new System.Drawing.Size(706, 185);
            this.MedicamentsGroupBox.TabIndex = 3;
            this.MedicamentsGroupBox.TabStop = false;
            this.MedicamentsGroupBox.Text = "Препараты";
            // 
            // DescrTextBox
            // 
            this.DescrTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DescrTextBox.ForceReadOnly = true;
            this.DescrTextBox.Location = new System.Drawing.Point(3, 16);
            this.DescrTextBox.Multiline = true;
            this.DescrTextBox.Name = "DescrTextBox";
            this.DescrTextBox.Size = new System.Drawing.Size(700, 73);
            this.DescrTextBox.TabIndex = 0;
            this.DescrTextBox.TabStop = false;
            // 
            // DescrGroupBox
            // 
            this.DescrGroupBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.DescrGroupBox.Controls.Add(this.DescrTextBox);
            this.DescrGroupBox.Location = new System.Drawing.Point(3, 56);
            this.DescrGroupBox.Name = "DescrGroupBox";
            this.DescrGroupBox.Size = new System.Drawing.Size(706, 92);
            this.DescrGroupBox.TabIndex = 2;
            this.DescrGroupBox.TabStop = false;
            this.DescrGroupBox.Text = "Описание";
            // 
            // BeginTimeVCLibDateBox
            // 
            this.BeginTimeVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.BeginTimeVCLibDateBox.ButtonVisible = false;
            this.BeginTimeVCLibDateBox.DateTimeFormat = "HH:mm";
            this.BeginTimeVCLibDateBox.EditTextInShortDateFromat = true;
            this.BeginTimeVCLibDateBox.InputDateFormat = PriteTra.UI.VCLibDateBox.InputFormat.Time;
            this.BeginTimeVCLibDateBox.Location = new System.Drawing.Point(175, 3);
            this.BeginTimeVCLibDateBox.Name = "BeginTimeVCLibDateBox";
            this.BeginTimeVCLibDateBox.Size = new System.Drawing.Size(59, 20);
            this.BeginTimeVCLibDateBox.TabIndex = 0;
            this.BeginTimeVCLibDateBox.TabStop = false;
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.AchievementofresultBox);
            this.groupBox1.Location = new System.Drawing.Point(3, 374);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(706, 113);
            this.groupBox1.TabIndex = 5;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Достижение результата";
            // 
            // AchievementofresultBox
            // 
            this.AchievementofresultBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.AchievementofresultBox.Location = new System.Drawing.Point(3, 16);
            this.AchievementofresultBox.Multiline = true;
            this.AchievementofresultBox.Name = "AchievementofresultBox";
            this.AchievementofresultBox.Size = new System.Drawing.Size(700, 94);
            this.AchievementofresultBox.TabIndex = 0;
            this.AchievementofresultBox.TabStop = false;
            // 
            // groupBox2
            // 
            this.groupBox2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox2.Controls.Add(this.AnnotationBox);
            this.groupBox2.Location = new System.Drawing.Point(3, 493);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(706, 100);
            this.groupBox2.TabIndex = 6;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Примечание";
            // 
            // AnnotationBox
            // 
            this.AnnotationBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.AnnotationBox.Location = new System.Drawing.Point(3, 16);
            this.AnnotationBox.Multiline = true;
            this.AnnotationBox.Name = "AnnotationBox";
            this.AnnotationBox.Size = new System.Drawing.Size(700, 81);
            this.AnnotationBox.TabIndex = 0;
            this.AnnotationBox.TabStop = false;
            // 
            // DrugKekResultForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.BeginTimeVCLibDateBox);
            this.Controls.Add(this.DescrGroupBox);
            this.Controls.Add(this.MedicamentsGroupBox);
            this.Controls.Add(this.BeginTimeLabel);
            this.Controls.Add(this.ExpertiseCharacteristicsLabel);
            this.Controls.Add(this.ExpertiseCharacteristicsDbcComboBoxTbl);
            this.Controls.Add(this.ResultLabel);
            this.Controls.Add(this.ResultDbcComboBoxTbl);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.MaximumSize = new System.Drawing.Size(717, 603);
            this.MinimumSize = new System.Drawing.Size(717, 603);
            this.Name = "DrugKekResultForm";
            this.Size = new System.Drawing.Size(717, 603);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.MedicamentsGroupBox.ResumeLayout(false);
            this.DescrGroupBox.ResumeLayout(false);
            this.DescrGroupBox.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DbcComboBoxTbl ExpertiseCharacteristicsDbcComboBoxTbl;
        private DbcComboBoxTbl ResultDbcComboBoxTbl;
        private PriteTra.UI.DbcListView2 DrugKekResultMedicamentssDbcListView2;
        private Label BeginTimeLabel;
        private Label ExpertiseCharacteristicsLabel;
        private Label ResultLabel;
        private GroupBox MedicamentsGroupBox;
        private DbcTextBox DescrTextBox;
        private GroupBox DescrGroupBox;
        private VCLibDateBox BeginTimeVCLibDateBox;
        private GroupBox groupBox1;
        private GroupBox groupBox2;
        private DbcTextBox AchievementofresultBox;
        private DbcTextBox AnnotationBox;

    }
}
