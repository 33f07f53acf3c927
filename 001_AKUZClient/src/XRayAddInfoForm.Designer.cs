namespace AKUZ.Client
{
    partial class XRayAddInfoForm
    {
        /// <summary> 
        /// Требуется переменная конструктора.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Освободить все используемые ресурсы.
        /// </summary>
        /// <param name="disposing">истинно, если управляемый ресурс должен быть удален; иначе ложно.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Код, автоматически созданный конструктором компонентов

        /// <summary> 
        /// Требуемый метод для поддержки конструктора — не изменяйте 
        /// содержимое этого метода с помощью редактора кода.
        /// </summary>
        private void InitializeComponent()
        {
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.ExaminationParametersDbcDataGrid = new PriteTra.UI.DbcDataGridView();
            this.XRayTypeLabel = new System.Windows.Forms.Label();
            this.XRayTypeComboBox = new PriteTra.UI.DbcComboBoxTbl();
            this.NewXRayParamsButton = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ExaminationParametersDbcDataGrid)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.ExaminationParametersDbcDataGrid);
            this.groupBox1.Location = new System.Drawing.Point(12, 39);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(1044, 257);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Выберите область и орган обследования";
            // 
            // ExaminationParametersDbcDataGrid
            // 
            this.ExaminationParametersDbcDataGrid.Context = null;
            this.ExaminationParametersDbcDataGrid.DataObject = null;
            this.ExaminationParametersDbcDataGrid.ForceEditable = false;
            this.ExaminationParametersDbcDataGrid.ForceReadOnly = false;
            this.ExaminationParametersDbcDataGrid.Location = new System.Drawing.Point(6, 19);
            this.ExaminationParametersDbcDataGrid.Name = "ExaminationParametersDbcDataGrid";
            this.ExaminationParametersDbcDataGrid.ParentControl = null;
            this.ExaminationParametersDbcDataGrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.ExaminationParametersDbcDataGrid.Size = new System.Drawing.Size(1032, 232);
            this.ExaminationParametersDbcDataGrid.StyleType = null;
            this.ExaminationParametersDbcDataGrid.TabIndex = 2;
            // 
            // XRayTypeLabel
            // 
            this.XRayTypeLabel.AutoSize = true;
            this.XRayTypeLabel.Location = new System.Drawing.Point(19, 15);
            this.XRayTypeLabel.Name = "XRayTypeLabel";
            this.XRayTypeLabel.Size = new System.Drawing.Size(139, 13);
            this.XRayTypeLabel.TabIndex = 3;
            this.XRayTypeLabel.Text = "Тип лучевой диагностики:";
            // 
            // XRayTypeComboBox
            // 
            this.XRayTypeComboBox.ChoiceAttributeMode = true;
            this.XRayTypeComboBox.Cursor = System.Windows.Forms.Cursors.Default;
            this.XRayTypeComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.XRayTypeComboBox.Location = new System.Drawing.Point(164, 12);
            this.XRayTypeComboBox.Name = "XRayTypeComboBox";
            this.XRayTypeComboBox.Size = new System.Drawing.Size(75, 21);
            this.XRayTypeComboBox.TabIndex = 10;
            // 
            // NewXRayParamsButton
            // 
            this.NewXRayParamsButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.NewXRayParamsButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(253)))), ((int)(((byte)(253)))));
            this.NewXRayParamsButton.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.NewXRayParamsButton.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.NewXRayParamsButton.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(27)))), ((int)(((byte)(27)))));
            this.NewXRayParamsButton.Location = new System.Drawing.Point(873, 9);
            this.NewXRayParamsButton.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.NewXRayParamsButton.Name = "NewXRayParamsButton";
            this.NewXRayParamsButton.Size = new System.Drawing.Size(177, 24);
            this.NewXRayParamsButton.TabIndex = 11;
            this.NewXRayParamsButton.Text = "Добавить параметры";
            this.NewXRayParamsButton.UseVisualStyleBackColor = false;
            this.NewXRayParamsButton.Click += new System.EventHandler(this.NewXRayParamsButton_Click);
            // 
            // XRayAddInfoForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.NewXRayParamsButton);
            this.Controls.Add(this.XRayTypeComboBox);
            this.Controls.Add(this.XRayTypeLabel);
            this.Controls.Add(this.groupBox1);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.MaximumSize = new System.Drawing.Size(1069, 317);
            this.MinimumSize = new System.Drawing.Size(1069, 317);
            this.Name = "XRayAddInfoForm";
            this.Size = new System.Drawing.Size(1069, 317);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ExaminationParametersDbcDataGrid)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox1;
        private PriteTra.UI.DbcDataGridView ExaminationParametersDbcDataGrid;
        private System.Windows.Forms.Label XRayTypeLabel;
        private PriteTra.UI.DbcComboBoxTbl XRayTypeComboBox;
        private System.Windows.Forms.Button NewXRayParamsButton;
    }
}
