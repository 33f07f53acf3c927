namespace AKUZ.Client
{
    partial class PalliativeMedicalProductsForm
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
            this.MNNLabel = new System.Windows.Forms.Label();
            this.TRNLabel = new System.Windows.Forms.Label();
            this.MedicinesTypeLabel = new System.Windows.Forms.Label();
            this.MNNDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.MedicalProductDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.TRNDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.MedicinesTypeDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // MNNLabel
            // 
            this.MNNLabel.AutoSize = true;
            this.MNNLabel.Location = new System.Drawing.Point(123, 19);
            this.MNNLabel.Name = "MNNLabel";
            this.MNNLabel.Size = new System.Drawing.Size(260, 13);
            this.MNNLabel.TabIndex = 0;
            this.MNNLabel.Text = "Международное непатентованное наименование:";
            // 
            // TRNLabel
            // 
            this.TRNLabel.AutoSize = true;
            this.TRNLabel.Location = new System.Drawing.Point(12, 98);
            this.TRNLabel.Name = "TRNLabel";
            this.TRNLabel.Size = new System.Drawing.Size(137, 13);
            this.TRNLabel.TabIndex = 4;
            this.TRNLabel.Text = "Торговые наименования:";
            // 
            // MedicinesTypeLabel
            // 
            this.MedicinesTypeLabel.AutoSize = true;
            this.MedicinesTypeLabel.Location = new System.Drawing.Point(12, 124);
            this.MedicinesTypeLabel.Name = "MedicinesTypeLabel";
            this.MedicinesTypeLabel.Size = new System.Drawing.Size(85, 13);
            this.MedicinesTypeLabel.TabIndex = 6;
            this.MedicinesTypeLabel.Text = "Тип препарата:";
            // 
            // MNNDbcTextBox
            // 
            this.MNNDbcTextBox.Location = new System.Drawing.Point(15, 46);
            this.MNNDbcTextBox.MinimumSize = new System.Drawing.Size(449, 20);
            this.MNNDbcTextBox.Name = "MNNDbcTextBox";
            this.MNNDbcTextBox.Size = new System.Drawing.Size(449, 20);
            this.MNNDbcTextBox.TabIndex = 1;
            // 
            // MedicalProductDbcCheckBox
            // 
            this.MedicalProductDbcCheckBox.AutoSize = true;
            this.MedicalProductDbcCheckBox.Location = new System.Drawing.Point(15, 72);
            this.MedicalProductDbcCheckBox.Name = "MedicalProductDbcCheckBox";
            this.MedicalProductDbcCheckBox.Size = new System.Drawing.Size(95, 17);
            this.MedicalProductDbcCheckBox.TabIndex = 3;
            this.MedicalProductDbcCheckBox.Text = "Мед. изделие";
            this.MedicalProductDbcCheckBox.UseVisualStyleBackColor = true;
            // 
            // TRNDbcTextBox
            // 
            this.TRNDbcTextBox.Location = new System.Drawing.Point(240, 98);
            this.TRNDbcTextBox.MinimumSize = new System.Drawing.Size(224, 20);
            this.TRNDbcTextBox.Name = "TRNDbcTextBox";
            this.TRNDbcTextBox.Size = new System.Drawing.Size(224, 20);
            this.TRNDbcTextBox.TabIndex = 5;
            // 
            // MedicinesTypeDbcComboBoxTbl
            // 
            this.MedicinesTypeDbcComboBoxTbl.ChoiceAttributeMode = true;
            this.MedicinesTypeDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.MedicinesTypeDbcComboBoxTbl.FormattingEnabled = true;
            this.MedicinesTypeDbcComboBoxTbl.Location = new System.Drawing.Point(240, 124);
            this.MedicinesTypeDbcComboBoxTbl.MinimumSize = new System.Drawing.Size(224, 0);
            this.MedicinesTypeDbcComboBoxTbl.Name = "MedicinesTypeDbcComboBoxTbl";
            this.MedicinesTypeDbcComboBoxTbl.Size = new System.Drawing.Size(224, 21);
            this.MedicinesTypeDbcComboBoxTbl.TabIndex = 7;
            // 
            // PalliativeMedicalProductsForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.MNNLabel);
            this.Controls.Add(this.MNNDbcTextBox);
            this.Controls.Add(this.MedicalProductDbcCheckBox);
            this.Controls.Add(this.TRNLabel);
            this.Controls.Add(this.TRNDbcTextBox);
            this.Controls.Add(this.MedicinesTypeLabel);
            this.Controls.Add(this.MedicinesTypeDbcComboBoxTbl);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.Name = "PalliativeMedicalProductsForm";
            this.Size = new System.Drawing.Size(492, 184);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private PriteTra.UI.DbcTextBox MNNDbcTextBox;
        private PriteTra.UI.DbcCheckBox MedicalProductDbcCheckBox;
        private PriteTra.UI.DbcTextBox TRNDbcTextBox;
        private PriteTra.UI.DbcComboBoxTbl MedicinesTypeDbcComboBoxTbl;
        private System.Windows.Forms.Label MNNLabel;
        private System.Windows.Forms.Label TRNLabel;
        private System.Windows.Forms.Label MedicinesTypeLabel;
    }
}
