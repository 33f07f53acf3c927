using PriteTra.UI;
using PriteTra.UI.Common;
using PriteTra.UI.Grid;
using System.ComponentModel;
using System.Windows.Forms;

namespace AKUZ.Client {
    partial class PalliativeFoodForm {
        /// <summary> 
        /// Требуется переменная конструктора.
        /// </summary>
        private IContainer components = null;

        /// <summary> 
        /// Освободить все используемые ресурсы.
        /// </summary>
        /// <param name="disposing">истинно, если управляемый ресурс должен быть удален; иначе ложно.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Code for edit


        private AKUZ.Entities.PALLIATIVE_FOOD PalliativeFood { get { return (AKUZ.Entities.PALLIATIVE_FOOD)this.DataObjectAtPath; } }
        #endregion

        #region Component Designer generated code

        /// <summary> 
        /// Требуемый метод для поддержки конструктора - не изменяйте 
        /// содержимое этого метода с помощью редактора кода.
        /// </summary>
        private void InitializeComponent() {
            this.NameLabel = new System.Windows.Forms.Label();
            this.DealerLabel = new System.Windows.Forms.Label();
            this.VolumeLabel = new System.Windows.Forms.Label();
            this.InsertionRouteLabel = new System.Windows.Forms.Label();
            this.FormLabel = new System.Windows.Forms.Label();
            this.NameDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.DealerDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.VolumeDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.InsertionRouteDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
            this.FormDbcTextBox = new PriteTra.UI.DbcTextBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // NameLabel
            // 
            this.NameLabel.AutoSize = true;
            this.NameLabel.Location = new System.Drawing.Point(3, 6);
            this.NameLabel.Name = "NameLabel";
            this.NameLabel.Size = new System.Drawing.Size(83, 13);
            this.NameLabel.TabIndex = 0;
            this.NameLabel.Text = "Наименование";
            // 
            // DealerLabel
            // 
            this.DealerLabel.AutoSize = true;
            this.DealerLabel.Location = new System.Drawing.Point(3, 32);
            this.DealerLabel.Name = "DealerLabel";
            this.DealerLabel.Size = new System.Drawing.Size(86, 13);
            this.DealerLabel.TabIndex = 2;
            this.DealerLabel.Text = "Производитель";
            // 
            // VolumeLabel
            // 
            this.VolumeLabel.AutoSize = true;
            this.VolumeLabel.Location = new System.Drawing.Point(3, 58);
            this.VolumeLabel.Name = "VolumeLabel";
            this.VolumeLabel.Size = new System.Drawing.Size(92, 13);
            this.VolumeLabel.TabIndex = 4;
            this.VolumeLabel.Text = "Объём упаковки";
            // 
            // InsertionRouteLabel
            // 
            this.InsertionRouteLabel.AutoSize = true;
            this.InsertionRouteLabel.Location = new System.Drawing.Point(3, 84);
            this.InsertionRouteLabel.Name = "InsertionRouteLabel";
            this.InsertionRouteLabel.Size = new System.Drawing.Size(82, 13);
            this.InsertionRouteLabel.TabIndex = 6;
            this.InsertionRouteLabel.Text = "Путь введения";
            // 
            // FormLabel
            // 
            this.FormLabel.AutoSize = true;
            this.FormLabel.Location = new System.Drawing.Point(3, 111);
            this.FormLabel.Name = "FormLabel";
            this.FormLabel.Size = new System.Drawing.Size(90, 13);
            this.FormLabel.TabIndex = 8;
            this.FormLabel.Text = "Форма выпуска";
            // 
            // NameDbcTextBox
            // 
            this.NameDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.NameDbcTextBox.Location = new System.Drawing.Point(144, 3);
            this.NameDbcTextBox.Name = "NameDbcTextBox";
            this.NameDbcTextBox.Size = new System.Drawing.Size(324, 20);
            this.NameDbcTextBox.TabIndex = 1;
            // 
            // DealerDbcTextBox
            // 
            this.DealerDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.DealerDbcTextBox.Location = new System.Drawing.Point(144, 29);
            this.DealerDbcTextBox.Name = "DealerDbcTextBox";
            this.DealerDbcTextBox.Size = new System.Drawing.Size(324, 20);
            this.DealerDbcTextBox.TabIndex = 3;
            // 
            // VolumeDbcTextBox
            // 
            this.VolumeDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.VolumeDbcTextBox.Location = new System.Drawing.Point(144, 55);
            this.VolumeDbcTextBox.Name = "VolumeDbcTextBox";
            this.VolumeDbcTextBox.Size = new System.Drawing.Size(324, 20);
            this.VolumeDbcTextBox.TabIndex = 5;
            // 
            // InsertionRouteDbcComboBoxTbl
            // 
            this.InsertionRouteDbcComboBoxTbl.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.InsertionRouteDbcComboBoxTbl.ChoiceAttributeMode = true;
            this.InsertionRouteDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.InsertionRouteDbcComboBoxTbl.FormattingEnabled = true;
            this.InsertionRouteDbcComboBoxTbl.Location = new System.Drawing.Point(144, 81);
            this.InsertionRouteDbcComboBoxTbl.Name = "InsertionRouteDbcComboBoxTbl";
            this.InsertionRouteDbcComboBoxTbl.Size = new System.Drawing.Size(324, 21);
            this.InsertionRouteDbcComboBoxTbl.TabIndex = 7;
            // 
            // FormDbcTextBox
            // 
            this.FormDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.FormDbcTextBox.Location = new System.Drawing.Point(144, 108);
            this.FormDbcTextBox.Name = "FormDbcTextBox";
            this.FormDbcTextBox.Size = new System.Drawing.Size(324, 20);
            this.FormDbcTextBox.TabIndex = 9;
            // 
            // PalliativeFoodForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.NameLabel);
            this.Controls.Add(this.NameDbcTextBox);
            this.Controls.Add(this.DealerLabel);
            this.Controls.Add(this.DealerDbcTextBox);
            this.Controls.Add(this.VolumeLabel);
            this.Controls.Add(this.VolumeDbcTextBox);
            this.Controls.Add(this.InsertionRouteLabel);
            this.Controls.Add(this.InsertionRouteDbcComboBoxTbl);
            this.Controls.Add(this.FormLabel);
            this.Controls.Add(this.FormDbcTextBox);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.MaximumSize = new System.Drawing.Size(671, 131);
            this.MinimumSize = new System.Drawing.Size(371, 131);
            this.Name = "PalliativeFoodForm";
            this.Size = new System.Drawing.Size(471, 131);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DbcTextBox NameDbcTextBox;
        private DbcTextBox DealerDbcTextBox;
        private DbcTextBox VolumeDbcTextBox;
        private DbcComboBoxTbl InsertionRouteDbcComboBoxTbl;
        private DbcTextBox FormDbcTextBox;
        private Label NameLabel;
        private Label DealerLabel;
        private Label VolumeLabel;
        private Label InsertionRouteLabel;
        private Label FormLabel;
    }
}
