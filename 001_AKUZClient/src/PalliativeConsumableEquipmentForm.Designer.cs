namespace AKUZ.Client
{
    public class PalliativeConsumableEquipmentForm : AKUZDataForm
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private PriteTra.UI.DbcComboBoxTbl TypeDbcComboBoxTbl;
        private PriteTra.UI.DbcTextBox NameDbcTextBox;
        private System.Windows.Forms.Label TypeLabel;
        private System.Windows.Forms.Label NameLabel;

         // data object, that edit in this form
        private AKUZ.Entities.PALLIATIVE_CONSUMABLE_EQUIPMENT PalliativeConsumableEquipment { get { return (AKUZ.Entities.PALLIATIVE_CONSUMABLE_EQUIPMENT)DataObjectAtPath; } }
        
        public PalliativeConsumableEquipmentForm()
        {
            InitializeComponent();
        }

        protected override void CustomInitControls()
        {
            TypeDbcComboBoxTbl.SetDataPath(AKUZ.Entities.PALLIATIVE_CONSUMABLE_EQUIPMENT.sichType);
            Connect(TypeDbcComboBoxTbl);
            NameDbcTextBox.SetDataPath(AKUZ.Entities.PALLIATIVE_CONSUMABLE_EQUIPMENT.siaName);
            Connect(NameDbcTextBox);
        }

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
            this.TypeLabel = new System.Windows.Forms.Label();
            this.NameLabel = new System.Windows.Forms.Label();
            this.TypeDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
            this.NameDbcTextBox = new PriteTra.UI.DbcTextBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // TypeLabel
            // 
            this.TypeLabel.AutoSize = true;
            this.TypeLabel.Location = new System.Drawing.Point(3, 6);
            this.TypeLabel.Name = "TypeLabel";
            this.TypeLabel.Size = new System.Drawing.Size(26, 13);
            this.TypeLabel.TabIndex = 0;
            this.TypeLabel.Text = "Вид";
            // 
            // NameLabel
            // 
            this.NameLabel.AutoSize = true;
            this.NameLabel.Location = new System.Drawing.Point(3, 33);
            this.NameLabel.Name = "NameLabel";
            this.NameLabel.Size = new System.Drawing.Size(83, 13);
            this.NameLabel.TabIndex = 2;
            this.NameLabel.Text = "Наименование";
            // 
            // TypeDbcComboBoxTbl
            // 
            this.TypeDbcComboBoxTbl.ChoiceAttributeMode = true;
            this.TypeDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.TypeDbcComboBoxTbl.FormattingEnabled = true;
            this.TypeDbcComboBoxTbl.Location = new System.Drawing.Point(95, 3);
            this.TypeDbcComboBoxTbl.Name = "TypeDbcComboBoxTbl";
            this.TypeDbcComboBoxTbl.Size = new System.Drawing.Size(162, 21);
            this.TypeDbcComboBoxTbl.TabIndex = 1;
            // 
            // NameDbcTextBox
            // 
            this.NameDbcTextBox.Location = new System.Drawing.Point(95, 30);
            this.NameDbcTextBox.Name = "NameDbcTextBox";
            this.NameDbcTextBox.Size = new System.Drawing.Size(392, 20);
            this.NameDbcTextBox.TabIndex = 3;
            // 
            // PalliativeConsumableEquipmentForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.TypeLabel);
            this.Controls.Add(this.TypeDbcComboBoxTbl);
            this.Controls.Add(this.NameLabel);
            this.Controls.Add(this.NameDbcTextBox);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.MaximumSize = new System.Drawing.Size(490, 53);
            this.MinimumSize = new System.Drawing.Size(490, 53);
            this.Name = "PalliativeConsumableEquipmentForm";
            this.Size = new System.Drawing.Size(490, 53);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
