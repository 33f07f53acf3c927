namespace AKUZ.Client
{
    partial class SportsActivityForm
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
            this.ActivityTypeLabel = new System.Windows.Forms.Label();
            this.PeopleCountLabel = new System.Windows.Forms.Label();
            this.SportsMedicalEventsLabel = new System.Windows.Forms.Label();
            this.ActivityTypeDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
            this.PeopleCountAKUZNumBox = new PriteTra.UI.AKUZNumBox();
            this.SportsMedicalEventsDbcListView2 = new PriteTra.UI.DbcListView2();
            this.RecordDateLabel = new System.Windows.Forms.Label();
            this.ActivityDateBox = new PriteTra.UI.VCLibDateBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // ActivityTypeLabel
            // 
            this.ActivityTypeLabel.AutoSize = true;
            this.ActivityTypeLabel.Location = new System.Drawing.Point(3, 6);
            this.ActivityTypeLabel.Name = "ActivityTypeLabel";
            this.ActivityTypeLabel.Size = new System.Drawing.Size(99, 13);
            this.ActivityTypeLabel.TabIndex = 0;
            this.ActivityTypeLabel.Text = "Тип мероприятия:";
            // 
            // PeopleCountLabel
            // 
            this.PeopleCountLabel.AutoSize = true;
            this.PeopleCountLabel.Location = new System.Drawing.Point(341, 6);
            this.PeopleCountLabel.Name = "PeopleCountLabel";
            this.PeopleCountLabel.Size = new System.Drawing.Size(102, 13);
            this.PeopleCountLabel.TabIndex = 2;
            this.PeopleCountLabel.Text = "Число участников:";
            // 
            // SportsMedicalEventsLabel
            // 
            this.SportsMedicalEventsLabel.AutoSize = true;
            this.SportsMedicalEventsLabel.Location = new System.Drawing.Point(3, 33);
            this.SportsMedicalEventsLabel.Name = "SportsMedicalEventsLabel";
            this.SportsMedicalEventsLabel.Size = new System.Drawing.Size(329, 13);
            this.SportsMedicalEventsLabel.TabIndex = 4;
            this.SportsMedicalEventsLabel.Text = "Медицинская помощь при спортивно-массовых мероприятиях:";
            // 
            // ActivityTypeDbcComboBoxTbl
            // 
            this.ActivityTypeDbcComboBoxTbl.ChoiceAttributeMode = true;
            this.ActivityTypeDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ActivityTypeDbcComboBoxTbl.FormattingEnabled = true;
            this.ActivityTypeDbcComboBoxTbl.Location = new System.Drawing.Point(111, 3);
            this.ActivityTypeDbcComboBoxTbl.Name = "ActivityTypeDbcComboBoxTbl";
            this.ActivityTypeDbcComboBoxTbl.Size = new System.Drawing.Size(224, 21);
            this.ActivityTypeDbcComboBoxTbl.TabIndex = 1;
            // 
            // PeopleCountAKUZNumBox
            // 
            this.PeopleCountAKUZNumBox.Editing = false;
            this.PeopleCountAKUZNumBox.Location = new System.Drawing.Point(449, 3);
            this.PeopleCountAKUZNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.PeopleCountAKUZNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.PeopleCountAKUZNumBox.Name = "PeopleCountAKUZNumBox";
            this.PeopleCountAKUZNumBox.Size = new System.Drawing.Size(73, 20);
            this.PeopleCountAKUZNumBox.TabIndex = 3;
            // 
            // SportsMedicalEventsDbcListView2
            // 
            this.SportsMedicalEventsDbcListView2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.SportsMedicalEventsDbcListView2.CanOpenObjects = true;
            this.SportsMedicalEventsDbcListView2.ForceReadOnly = false;
            this.SportsMedicalEventsDbcListView2.FullRowSelect = true;
            this.SportsMedicalEventsDbcListView2.GridLines = true;
            this.SportsMedicalEventsDbcListView2.HideSelection = false;
            this.SportsMedicalEventsDbcListView2.Location = new System.Drawing.Point(3, 49);
            this.SportsMedicalEventsDbcListView2.Name = "SportsMedicalEventsDbcListView2";
            this.SportsMedicalEventsDbcListView2.SelectedObject = null;
            this.SportsMedicalEventsDbcListView2.ShowItemToolTips = true;
            this.SportsMedicalEventsDbcListView2.Size = new System.Drawing.Size(696, 458);
            this.SportsMedicalEventsDbcListView2.StyleType = null;
            this.SportsMedicalEventsDbcListView2.TabIndex = 0;
            this.SportsMedicalEventsDbcListView2.UseCompatibleStateImageBehavior = false;
            this.SportsMedicalEventsDbcListView2.View = System.Windows.Forms.View.Details;
            this.SportsMedicalEventsDbcListView2.OnAdd += new PriteTra.UI.DbcListViewCancelEventHandler(this.SportsMedicalEventsDbcListView2_OnAdd);
            this.SportsMedicalEventsDbcListView2.OnOpen += new PriteTra.UI.DbcListViewEventHandler(this.SportsMedicalEventsDbcListView2_OnOpen);
            // 
            // RecordDateLabel
            // 
            this.RecordDateLabel.AutoSize = true;
            this.RecordDateLabel.Location = new System.Drawing.Point(543, 9);
            this.RecordDateLabel.Name = "RecordDateLabel";
            this.RecordDateLabel.Size = new System.Drawing.Size(36, 13);
            this.RecordDateLabel.TabIndex = 4;
            this.RecordDateLabel.Text = "Дата:";
            // 
            // ActivityDateBox
            // 
            this.ActivityDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.ActivityDateBox.EditTextInShortDateFromat = true;
            this.ActivityDateBox.Location = new System.Drawing.Point(585, 6);
            this.ActivityDateBox.Name = "ActivityDateBox";
            this.ActivityDateBox.Size = new System.Drawing.Size(114, 20);
            this.ActivityDateBox.TabIndex = 6;
            // 
            // SportsActivityForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.RecordDateLabel);
            this.Controls.Add(this.ActivityDateBox);
            this.Controls.Add(this.SportsMedicalEventsDbcListView2);
            this.Controls.Add(this.ActivityTypeLabel);
            this.Controls.Add(this.ActivityTypeDbcComboBoxTbl);
            this.Controls.Add(this.PeopleCountLabel);
            this.Controls.Add(this.PeopleCountAKUZNumBox);
            this.Controls.Add(this.SportsMedicalEventsLabel);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.MaximumSize = new System.Drawing.Size(707, 510);
            this.MinimumSize = new System.Drawing.Size(707, 183);
            this.Name = "SportsActivityForm";
            this.Size = new System.Drawing.Size(707, 510);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label ActivityTypeLabel;
        private PriteTra.UI.DbcComboBoxTbl ActivityTypeDbcComboBoxTbl;
        private System.Windows.Forms.Label PeopleCountLabel;
        private PriteTra.UI.AKUZNumBox PeopleCountAKUZNumBox;
        private System.Windows.Forms.Label SportsMedicalEventsLabel;
        private PriteTra.UI.DbcListView2 SportsMedicalEventsDbcListView2;
        private System.Windows.Forms.Label RecordDateLabel;
        private PriteTra.UI.VCLibDateBox ActivityDateBox;
    }
}
