namespace AKUZ.Client
{
    partial class EVVEVIKSynchronizationConfigForm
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
                components.Dispose();
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.EntitiesLabel = new System.Windows.Forms.Label();
            this.ProcessTypeLabel = new System.Windows.Forms.Label();
            this.ProcessNameLabel = new System.Windows.Forms.Label();
            this.MessageTypeLabel = new System.Windows.Forms.Label();
            this.LockResourcePathLabel = new System.Windows.Forms.Label();
            this.LockGroupNameLabel = new System.Windows.Forms.Label();
            this.OperationsLabel = new System.Windows.Forms.Label();
            this.EntitiesVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.ProcessTypeDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
            this.ProcessNameDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.MessageTypeDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.LockResourcePathDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.LockGroupNameDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.OperationsDbcBitCheckedListBox = new PriteTra.UI.DbcBitCheckedListBox();
            this.IgnoreNullResourceDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.label1 = new System.Windows.Forms.Label();
            this.EvvevikQueueDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.PathToImportServerTextBox = new PriteTra.UI.DbcTextBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // EntitiesLabel
            // 
            this.EntitiesLabel.AutoSize = true;
            this.EntitiesLabel.Location = new System.Drawing.Point(3, 10);
            this.EntitiesLabel.Name = "EntitiesLabel";
            this.EntitiesLabel.Size = new System.Drawing.Size(60, 13);
            this.EntitiesLabel.TabIndex = 0;
            this.EntitiesLabel.Text = "Сущность:";
            // 
            // ProcessTypeLabel
            // 
            this.ProcessTypeLabel.AutoSize = true;
            this.ProcessTypeLabel.Location = new System.Drawing.Point(299, 10);
            this.ProcessTypeLabel.Name = "ProcessTypeLabel";
            this.ProcessTypeLabel.Size = new System.Drawing.Size(85, 13);
            this.ProcessTypeLabel.TabIndex = 2;
            this.ProcessTypeLabel.Text = "Тип обработки:";
            // 
            // ProcessNameLabel
            // 
            this.ProcessNameLabel.AutoSize = true;
            this.ProcessNameLabel.Location = new System.Drawing.Point(3, 112);
            this.ProcessNameLabel.Name = "ProcessNameLabel";
            this.ProcessNameLabel.Size = new System.Drawing.Size(153, 13);
            this.ProcessNameLabel.TabIndex = 11;
            this.ProcessNameLabel.Text = "Наименование обработчика:";
            // 
            // MessageTypeLabel
            // 
            this.MessageTypeLabel.AutoSize = true;
            this.MessageTypeLabel.Location = new System.Drawing.Point(3, 37);
            this.MessageTypeLabel.Name = "MessageTypeLabel";
            this.MessageTypeLabel.Size = new System.Drawing.Size(67, 13);
            this.MessageTypeLabel.TabIndex = 4;
            this.MessageTypeLabel.Text = "Тип пакета:";
            // 
            // LockResourcePathLabel
            // 
            this.LockResourcePathLabel.AutoSize = true;
            this.LockResourcePathLabel.Location = new System.Drawing.Point(3, 63);
            this.LockResourcePathLabel.Name = "LockResourcePathLabel";
            this.LockResourcePathLabel.Size = new System.Drawing.Size(156, 13);
            this.LockResourcePathLabel.TabIndex = 8;
            this.LockResourcePathLabel.Text = "Путь до ресурса блокировки:";
            // 
            // LockGroupNameLabel
            // 
            this.LockGroupNameLabel.AutoSize = true;
            this.LockGroupNameLabel.Location = new System.Drawing.Point(299, 37);
            this.LockGroupNameLabel.Name = "LockGroupNameLabel";
            this.LockGroupNameLabel.Size = new System.Drawing.Size(108, 13);
            this.LockGroupNameLabel.TabIndex = 6;
            this.LockGroupNameLabel.Text = "Группа блокировки:";
            // 
            // OperationsLabel
            // 
            this.OperationsLabel.AutoSize = true;
            this.OperationsLabel.Location = new System.Drawing.Point(3, 138);
            this.OperationsLabel.Name = "OperationsLabel";
            this.OperationsLabel.Size = new System.Drawing.Size(118, 13);
            this.OperationsLabel.TabIndex = 13;
            this.OperationsLabel.Text = "Доступные операции:";
            // 
            // EntitiesVCLibLinkBox
            // 
            this.EntitiesVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.EntitiesVCLibLinkBox.EnteredText = "";
            this.EntitiesVCLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.EntitiesVCLibLinkBox.Location = new System.Drawing.Point(79, 8);
            this.EntitiesVCLibLinkBox.Name = "EntitiesVCLibLinkBox";
            this.EntitiesVCLibLinkBox.Size = new System.Drawing.Size(214, 20);
            this.EntitiesVCLibLinkBox.TabIndex = 1;
            // 
            // ProcessTypeDbcComboBoxTbl
            // 
            this.ProcessTypeDbcComboBoxTbl.ChoiceAttributeMode = true;
            this.ProcessTypeDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ProcessTypeDbcComboBoxTbl.FormattingEnabled = true;
            this.ProcessTypeDbcComboBoxTbl.Location = new System.Drawing.Point(413, 7);
            this.ProcessTypeDbcComboBoxTbl.Name = "ProcessTypeDbcComboBoxTbl";
            this.ProcessTypeDbcComboBoxTbl.Size = new System.Drawing.Size(116, 21);
            this.ProcessTypeDbcComboBoxTbl.TabIndex = 3;
            this.ProcessTypeDbcComboBoxTbl.OnEdited += new System.EventHandler(this.ProcessTypeDbcComboBoxTbl_OnEdited);
            // 
            // ProcessNameDbcTextBox
            // 
            this.ProcessNameDbcTextBox.Location = new System.Drawing.Point(165, 109);
            this.ProcessNameDbcTextBox.Name = "ProcessNameDbcTextBox";
            this.ProcessNameDbcTextBox.Size = new System.Drawing.Size(364, 20);
            this.ProcessNameDbcTextBox.TabIndex = 12;
            // 
            // MessageTypeDbcTextBox
            // 
            this.MessageTypeDbcTextBox.Location = new System.Drawing.Point(79, 34);
            this.MessageTypeDbcTextBox.Name = "MessageTypeDbcTextBox";
            this.MessageTypeDbcTextBox.Size = new System.Drawing.Size(214, 20);
            this.MessageTypeDbcTextBox.TabIndex = 5;
            // 
            // LockResourcePathDbcTextBox
            // 
            this.LockResourcePathDbcTextBox.Location = new System.Drawing.Point(165, 60);
            this.LockResourcePathDbcTextBox.Name = "LockResourcePathDbcTextBox";
            this.LockResourcePathDbcTextBox.Size = new System.Drawing.Size(364, 20);
            this.LockResourcePathDbcTextBox.TabIndex = 9;
            // 
            // LockGroupNameDbcTextBox
            // 
            this.LockGroupNameDbcTextBox.Location = new System.Drawing.Point(413, 34);
            this.LockGroupNameDbcTextBox.Name = "LockGroupNameDbcTextBox";
            this.LockGroupNameDbcTextBox.Size = new System.Drawing.Size(116, 20);
            this.LockGroupNameDbcTextBox.TabIndex = 7;
            // 
            // OperationsDbcBitCheckedListBox
            // 
            this.OperationsDbcBitCheckedListBox.CheckOnClick = true;
            this.OperationsDbcBitCheckedListBox.Cursor = System.Windows.Forms.Cursors.Default;
            this.OperationsDbcBitCheckedListBox.ItemsList = null;
            this.OperationsDbcBitCheckedListBox.Location = new System.Drawing.Point(165, 135);
            this.OperationsDbcBitCheckedListBox.MultiColumn = true;
            this.OperationsDbcBitCheckedListBox.Name = "OperationsDbcBitCheckedListBox";
            this.OperationsDbcBitCheckedListBox.Size = new System.Drawing.Size(364, 34);
            this.OperationsDbcBitCheckedListBox.TabIndex = 14;
            // 
            // IgnoreNullResourceDbcCheckBox
            // 
            this.IgnoreNullResourceDbcCheckBox.AutoSize = true;
            this.IgnoreNullResourceDbcCheckBox.Location = new System.Drawing.Point(165, 86);
            this.IgnoreNullResourceDbcCheckBox.Name = "IgnoreNullResourceDbcCheckBox";
            this.IgnoreNullResourceDbcCheckBox.Size = new System.Drawing.Size(264, 17);
            this.IgnoreNullResourceDbcCheckBox.TabIndex = 10;
            this.IgnoreNullResourceDbcCheckBox.Text = "Игнорировать отсутствие ресурса блокировки";
            this.IgnoreNullResourceDbcCheckBox.UseVisualStyleBackColor = true;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(3, 178);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(79, 13);
            this.label1.TabIndex = 15;
            this.label1.Text = "Очередь РДС:";
            // 
            // EvvevikQueueDbcTextBox
            // 
            this.EvvevikQueueDbcTextBox.Location = new System.Drawing.Point(166, 175);
            this.EvvevikQueueDbcTextBox.Name = "EvvevikQueueDbcTextBox";
            this.EvvevikQueueDbcTextBox.Size = new System.Drawing.Size(364, 20);
            this.EvvevikQueueDbcTextBox.TabIndex = 16;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(2, 204);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(149, 13);
            this.label2.TabIndex = 17;
            this.label2.Text = "Путь до сервера источника:";
            // 
            // PathToImportServerTextBox
            // 
            this.PathToImportServerTextBox.Location = new System.Drawing.Point(165, 201);
            this.PathToImportServerTextBox.Name = "PathToImportServerTextBox";
            this.PathToImportServerTextBox.Size = new System.Drawing.Size(364, 20);
            this.PathToImportServerTextBox.TabIndex = 18;
            // 
            // EVVEVIKSynchronizationConfigForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.label2);
            this.Controls.Add(this.PathToImportServerTextBox);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.EvvevikQueueDbcTextBox);
            this.Controls.Add(this.IgnoreNullResourceDbcCheckBox);
            this.Controls.Add(this.EntitiesLabel);
            this.Controls.Add(this.EntitiesVCLibLinkBox);
            this.Controls.Add(this.ProcessTypeLabel);
            this.Controls.Add(this.ProcessTypeDbcComboBoxTbl);
            this.Controls.Add(this.ProcessNameLabel);
            this.Controls.Add(this.ProcessNameDbcTextBox);
            this.Controls.Add(this.MessageTypeLabel);
            this.Controls.Add(this.MessageTypeDbcTextBox);
            this.Controls.Add(this.LockResourcePathLabel);
            this.Controls.Add(this.LockResourcePathDbcTextBox);
            this.Controls.Add(this.LockGroupNameLabel);
            this.Controls.Add(this.LockGroupNameDbcTextBox);
            this.Controls.Add(this.OperationsLabel);
            this.Controls.Add(this.OperationsDbcBitCheckedListBox);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.MinimumSize = new System.Drawing.Size(535, 224);
            this.Name = "EVVEVIKSynchronizationConfigForm";
            this.Size = new System.Drawing.Size(535, 224);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private PriteTra.UI.VCLibLinkBox EntitiesVCLibLinkBox;
        private PriteTra.UI.DbcComboBoxTbl ProcessTypeDbcComboBoxTbl;
        private PriteTra.UI.DbcTextBox ProcessNameDbcTextBox;
        private PriteTra.UI.DbcTextBox MessageTypeDbcTextBox;
        private PriteTra.UI.DbcTextBox LockResourcePathDbcTextBox;
        private PriteTra.UI.DbcTextBox LockGroupNameDbcTextBox;
        private PriteTra.UI.DbcBitCheckedListBox OperationsDbcBitCheckedListBox;
        private System.Windows.Forms.Label EntitiesLabel;
        private System.Windows.Forms.Label ProcessTypeLabel;
        private System.Windows.Forms.Label ProcessNameLabel;
        private System.Windows.Forms.Label MessageTypeLabel;
        private System.Windows.Forms.Label LockResourcePathLabel;
        private System.Windows.Forms.Label LockGroupNameLabel;
        private System.Windows.Forms.Label OperationsLabel;
        private PriteTra.UI.DbcCheckBox IgnoreNullResourceDbcCheckBox;
        private System.Windows.Forms.Label label1;
        private PriteTra.UI.DbcTextBox EvvevikQueueDbcTextBox;
        private System.Windows.Forms.Label label2;
        private PriteTra.UI.DbcTextBox PathToImportServerTextBox;
    }
}
