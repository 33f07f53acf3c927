using PriteTra.UI;
using System.Windows.Forms;
using PriteTra.UI.Common;
using AKUZ.Common;
using AKUZ.Entities;
using PriteTra.Expression;

namespace AKUZ.Client
{
    /// <summary>
    /// Форма "Расходуемого мед. оборудования для ПСМП"
    /// </summary>
    public class PalliativeUsedConsumableEquipmentForm : AKUZDataForm
    {
        private System.ComponentModel.IContainer components = null;
        private VCLibDateBox BeginDateTimeVCLibDateBox;
        private VCLibDateBox EndDateTimeVCLibDateBox;
        private VCLibLinkBox PalliativeConsumableEquipmentVCLibLinkBox;
        private Label BeginDateTimeLabel;
        private Label EndDateTimeLabel;
        private Label PalliativeConsumableEquipmentLabel;

        /// <summary>
        /// Объект формы
        /// </summary>
        private PALLIATIVE_USED_CONSUMABLE_EQUIPMENT PalliativeUsedConsumableEquipment
        {
            get { return (PALLIATIVE_USED_CONSUMABLE_EQUIPMENT)DataObjectAtPath; }
        }

        /// <summary>
        /// Конструктор класса
        /// </summary>
        public PalliativeUsedConsumableEquipmentForm()
            : base()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Инициализация формы
        /// </summary>
        protected override void CustomInitControls()
        {
            BeginDateTimeVCLibDateBox.SetDataPath(PALLIATIVE_USED_CONSUMABLE_EQUIPMENT.siaBeginDateTime);
            this.Connect(BeginDateTimeVCLibDateBox);
            EndDateTimeVCLibDateBox.SetDataPath(PALLIATIVE_USED_CONSUMABLE_EQUIPMENT.siaEndDateTime);
            this.Connect(EndDateTimeVCLibDateBox);
            PalliativeConsumableEquipmentVCLibLinkBox.SetDataPath(PALLIATIVE_USED_CONSUMABLE_EQUIPMENT.sipPalliativeConsumableEquipment);
            this.Connect(PalliativeConsumableEquipmentVCLibLinkBox);
        }

        #region Designer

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
            this.BeginDateTimeLabel = new System.Windows.Forms.Label();
            this.EndDateTimeLabel = new System.Windows.Forms.Label();
            this.PalliativeConsumableEquipmentLabel = new System.Windows.Forms.Label();
            this.BeginDateTimeVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.EndDateTimeVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.PalliativeConsumableEquipmentVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // BeginDateTimeLabel
            // 
            this.BeginDateTimeLabel.AutoSize = true;
            this.BeginDateTimeLabel.Location = new System.Drawing.Point(3, 32);
            this.BeginDateTimeLabel.Name = "BeginDateTimeLabel";
            this.BeginDateTimeLabel.Size = new System.Drawing.Size(132, 13);
            this.BeginDateTimeLabel.TabIndex = 2;
            this.BeginDateTimeLabel.Text = "Дата и время установки";
            // 
            // EndDateTimeLabel
            // 
            this.EndDateTimeLabel.AutoSize = true;
            this.EndDateTimeLabel.Location = new System.Drawing.Point(3, 58);
            this.EndDateTimeLabel.Name = "EndDateTimeLabel";
            this.EndDateTimeLabel.Size = new System.Drawing.Size(115, 13);
            this.EndDateTimeLabel.TabIndex = 4;
            this.EndDateTimeLabel.Text = "Дата и время снятия";
            // 
            // PalliativeConsumableEquipmentLabel
            // 
            this.PalliativeConsumableEquipmentLabel.AutoSize = true;
            this.PalliativeConsumableEquipmentLabel.Location = new System.Drawing.Point(3, 6);
            this.PalliativeConsumableEquipmentLabel.Name = "PalliativeConsumableEquipmentLabel";
            this.PalliativeConsumableEquipmentLabel.Size = new System.Drawing.Size(148, 13);
            this.PalliativeConsumableEquipmentLabel.TabIndex = 0;
            this.PalliativeConsumableEquipmentLabel.Text = "Расходуемое оборудование";
            // 
            // BeginDateTimeVCLibDateBox
            // 
            this.BeginDateTimeVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.BeginDateTimeVCLibDateBox.EditTextInShortDateFromat = true;
            this.BeginDateTimeVCLibDateBox.Location = new System.Drawing.Point(157, 29);
            this.BeginDateTimeVCLibDateBox.Name = "BeginDateTimeVCLibDateBox";
            this.BeginDateTimeVCLibDateBox.Size = new System.Drawing.Size(120, 20);
            this.BeginDateTimeVCLibDateBox.TabIndex = 3;
            // 
            // EndDateTimeVCLibDateBox
            // 
            this.EndDateTimeVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.EndDateTimeVCLibDateBox.EditTextInShortDateFromat = true;
            this.EndDateTimeVCLibDateBox.Location = new System.Drawing.Point(157, 55);
            this.EndDateTimeVCLibDateBox.Name = "EndDateTimeVCLibDateBox";
            this.EndDateTimeVCLibDateBox.Size = new System.Drawing.Size(120, 20);
            this.EndDateTimeVCLibDateBox.TabIndex = 5;
            // 
            // PalliativeConsumableEquipmentVCLibLinkBox
            // 
            this.PalliativeConsumableEquipmentVCLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right));
            this.PalliativeConsumableEquipmentVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.PalliativeConsumableEquipmentVCLibLinkBox.EnteredText = "";
            this.PalliativeConsumableEquipmentVCLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.PalliativeConsumableEquipmentVCLibLinkBox.Location = new System.Drawing.Point(157, 3);
            this.PalliativeConsumableEquipmentVCLibLinkBox.Name = "PalliativeConsumableEquipmentVCLibLinkBox";
            this.PalliativeConsumableEquipmentVCLibLinkBox.Size = new System.Drawing.Size(330, 20);
            this.PalliativeConsumableEquipmentVCLibLinkBox.TabIndex = 1;
            // 
            // PalliativeUsedConsumableEquipmentForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.BeginDateTimeLabel);
            this.Controls.Add(this.BeginDateTimeVCLibDateBox);
            this.Controls.Add(this.EndDateTimeLabel);
            this.Controls.Add(this.EndDateTimeVCLibDateBox);
            this.Controls.Add(this.PalliativeConsumableEquipmentLabel);
            this.Controls.Add(this.PalliativeConsumableEquipmentVCLibLinkBox);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.MaximumSize = new System.Drawing.Size(690, 78);
            this.MinimumSize = new System.Drawing.Size(390, 78);
            this.Name = "PalliativeUsedConsumableEquipmentForm";
            this.Size = new System.Drawing.Size(490, 78);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
