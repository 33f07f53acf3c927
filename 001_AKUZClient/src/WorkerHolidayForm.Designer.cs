namespace AKUZ.Client
{
    partial class WorkerHolidayForm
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
            this.BeginDateLabel = new System.Windows.Forms.Label();
            this.EndDateLabel = new System.Windows.Forms.Label();
            this.BeginDateAKUZDateBox3 = new PriteTra.UI.VCLibDateBox();
            this.EndDateAKUZDateBox3 = new PriteTra.UI.VCLibDateBox();
            this.LpuLabel = new System.Windows.Forms.Label();
            this.LpuMainAKUZLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.WorkerAKUZLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.WorkerLabel = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.MessageLabel = new System.Windows.Forms.Label();
            this.TransfersGroupBox = new System.Windows.Forms.GroupBox();
            this.TransfersDataGrid = new PriteTra.UI.DbcDataGridView();
            this.TypeDbcComboBox = new PriteTra.UI.DbcComboBoxTbl();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            this.TransfersGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TransfersDataGrid)).BeginInit();
            this.SuspendLayout();
            // 
            // BeginDateLabel
            // 
            this.BeginDateLabel.AutoSize = true;
            this.BeginDateLabel.Location = new System.Drawing.Point(11, 83);
            this.BeginDateLabel.Name = "BeginDateLabel";
            this.BeginDateLabel.Size = new System.Drawing.Size(47, 13);
            this.BeginDateLabel.TabIndex = 6;
            this.BeginDateLabel.Text = "Начало:";
            // 
            // EndDateLabel
            // 
            this.EndDateLabel.AutoSize = true;
            this.EndDateLabel.Location = new System.Drawing.Point(11, 108);
            this.EndDateLabel.Name = "EndDateLabel";
            this.EndDateLabel.Size = new System.Drawing.Size(65, 13);
            this.EndDateLabel.TabIndex = 8;
            this.EndDateLabel.Text = "Окончание:";
            // 
            // BeginDateAKUZDateBox3
            // 
            this.BeginDateAKUZDateBox3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.BeginDateAKUZDateBox3.EditTextInShortDateFromat = true;
            this.BeginDateAKUZDateBox3.Location = new System.Drawing.Point(93, 81);
            this.BeginDateAKUZDateBox3.Name = "BeginDateAKUZDateBox3";
            this.BeginDateAKUZDateBox3.Size = new System.Drawing.Size(132, 20);
            this.BeginDateAKUZDateBox3.TabIndex = 7;
            this.BeginDateAKUZDateBox3.OnEdited += new System.EventHandler(this.BeginDateAKUZDateBox3_OnEdited);
            // 
            // EndDateAKUZDateBox3
            // 
            this.EndDateAKUZDateBox3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.EndDateAKUZDateBox3.EditTextInShortDateFromat = true;
            this.EndDateAKUZDateBox3.Location = new System.Drawing.Point(93, 106);
            this.EndDateAKUZDateBox3.Name = "EndDateAKUZDateBox3";
            this.EndDateAKUZDateBox3.Size = new System.Drawing.Size(132, 20);
            this.EndDateAKUZDateBox3.TabIndex = 9;
            this.EndDateAKUZDateBox3.OnEdited += new System.EventHandler(this.EndDateAKUZDateBox3_OnEdited);
            // 
            // LpuLabel
            // 
            this.LpuLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.LpuLabel.AutoSize = true;
            this.LpuLabel.Location = new System.Drawing.Point(11, 8);
            this.LpuLabel.Name = "LpuLabel";
            this.LpuLabel.Size = new System.Drawing.Size(27, 13);
            this.LpuLabel.TabIndex = 0;
            this.LpuLabel.Text = "МО:";
            // 
            // LpuMainAKUZLinkBox
            // 
            this.LpuMainAKUZLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.LpuMainAKUZLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.LpuMainAKUZLinkBox.EnteredText = "";
            this.LpuMainAKUZLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.LpuMainAKUZLinkBox.ForceReadOnly = true;
            this.LpuMainAKUZLinkBox.Location = new System.Drawing.Point(93, 5);
            this.LpuMainAKUZLinkBox.Name = "LpuMainAKUZLinkBox";
            this.LpuMainAKUZLinkBox.Size = new System.Drawing.Size(253, 20);
            this.LpuMainAKUZLinkBox.TabIndex = 1;
            // 
            // WorkerAKUZLinkBox
            // 
            this.WorkerAKUZLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.WorkerAKUZLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.WorkerAKUZLinkBox.EnteredText = "";
            this.WorkerAKUZLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.WorkerAKUZLinkBox.ForceReadOnly = true;
            this.WorkerAKUZLinkBox.Location = new System.Drawing.Point(93, 30);
            this.WorkerAKUZLinkBox.Name = "WorkerAKUZLinkBox";
            this.WorkerAKUZLinkBox.Size = new System.Drawing.Size(253, 20);
            this.WorkerAKUZLinkBox.TabIndex = 3;
            this.WorkerAKUZLinkBox.Load += new System.EventHandler(this.WorkerAKUZLinkBox_Load);
            // 
            // WorkerLabel
            // 
            this.WorkerLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.WorkerLabel.AutoSize = true;
            this.WorkerLabel.Location = new System.Drawing.Point(11, 33);
            this.WorkerLabel.Name = "WorkerLabel";
            this.WorkerLabel.Size = new System.Drawing.Size(63, 13);
            this.WorkerLabel.TabIndex = 2;
            this.WorkerLabel.Text = "Сотрудник:";
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(11, 58);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(29, 13);
            this.label2.TabIndex = 4;
            this.label2.Text = "Тип:";
            // 
            // MessageLabel
            // 
            this.MessageLabel.ForeColor = System.Drawing.Color.Red;
            this.MessageLabel.Location = new System.Drawing.Point(92, 26);
            this.MessageLabel.Name = "MessageLabel";
            this.MessageLabel.Size = new System.Drawing.Size(253, 31);
            this.MessageLabel.TabIndex = 10;
            this.MessageLabel.Text = "ВНИМАНИЕ! Выбрано добавление нерабочего дня для всей МО.";
            // 
            // TransfersGroupBox
            // 
            this.TransfersGroupBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.TransfersGroupBox.Controls.Add(this.TransfersDataGrid);
            this.TransfersGroupBox.Location = new System.Drawing.Point(14, 132);
            this.TransfersGroupBox.Name = "TransfersGroupBox";
            this.TransfersGroupBox.Size = new System.Drawing.Size(332, 94);
            this.TransfersGroupBox.TabIndex = 11;
            this.TransfersGroupBox.TabStop = false;
            this.TransfersGroupBox.Text = "График переноса";
            // 
            // TransfersDataGrid
            // 
            this.TransfersDataGrid.AllowUserToAddRows = false;
            this.TransfersDataGrid.AllowUserToDeleteRows = false;
            this.TransfersDataGrid.CanAddObjects = false;
            this.TransfersDataGrid.CanDeleteObjects = false;
            this.TransfersDataGrid.Context = null;
            this.TransfersDataGrid.DataObject = null;
            this.TransfersDataGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TransfersDataGrid.ForceEditable = false;
            this.TransfersDataGrid.ForceReadOnly = false;
            this.TransfersDataGrid.Location = new System.Drawing.Point(3, 16);
            this.TransfersDataGrid.Name = "TransfersDataGrid";
            this.TransfersDataGrid.ParentControl = null;
            this.TransfersDataGrid.Size = new System.Drawing.Size(326, 75);
            this.TransfersDataGrid.StyleType = null;
            this.TransfersDataGrid.TabIndex = 5;
            // 
            // TypeDbcComboBox
            // 
            this.TypeDbcComboBox.ChoiceAttributeMode = true;
            this.TypeDbcComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.TypeDbcComboBox.FormattingEnabled = true;
            this.TypeDbcComboBox.Location = new System.Drawing.Point(93, 55);
            this.TypeDbcComboBox.Name = "TypeDbcComboBox";
            this.TypeDbcComboBox.Size = new System.Drawing.Size(250, 21);
            this.TypeDbcComboBox.TabIndex = 12;
            this.TypeDbcComboBox.OnEdited += new System.EventHandler(this.TypeDbcComboBox_OnEdited);
            // 
            // WorkerHolidayForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.TypeDbcComboBox);
            this.Controls.Add(this.TransfersGroupBox);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.WorkerLabel);
            this.Controls.Add(this.LpuLabel);
            this.Controls.Add(this.WorkerAKUZLinkBox);
            this.Controls.Add(this.LpuMainAKUZLinkBox);
            this.Controls.Add(this.BeginDateLabel);
            this.Controls.Add(this.BeginDateAKUZDateBox3);
            this.Controls.Add(this.EndDateLabel);
            this.Controls.Add(this.EndDateAKUZDateBox3);
            this.Controls.Add(this.MessageLabel);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.MinimumSize = new System.Drawing.Size(349, 231);
            this.Name = "WorkerHolidayForm";
            this.Size = new System.Drawing.Size(349, 231);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            this.TransfersGroupBox.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.TransfersDataGrid)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private PriteTra.UI.VCLibDateBox BeginDateAKUZDateBox3;
        private PriteTra.UI.VCLibDateBox EndDateAKUZDateBox3;
        private System.Windows.Forms.Label BeginDateLabel;
        private System.Windows.Forms.Label EndDateLabel;
        private System.Windows.Forms.Label LpuLabel;
        private PriteTra.UI.VCLibLinkBox LpuMainAKUZLinkBox;
        private PriteTra.UI.VCLibLinkBox WorkerAKUZLinkBox;
        private System.Windows.Forms.Label WorkerLabel;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label MessageLabel;
        private System.Windows.Forms.GroupBox TransfersGroupBox;
        private PriteTra.UI.DbcDataGridView TransfersDataGrid;
        private PriteTra.UI.DbcComboBoxTbl TypeDbcComboBox;
    }
}
