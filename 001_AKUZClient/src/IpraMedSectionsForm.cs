/*
 * A WinForms data form for editing one AKUZ.Entities.IPRA_MED_SECTIONS record. InitializeComponent
 * creates and places the labels and the PriteTra input controls. CustomInitControls then gives
 * each input a field path on that entity and passes it to Connect. Labels get no path, so they are
 * never bound.
 */
namespace AKUZ.Client
{
    public class IpraMedSectionsForm : AKUZDataForm
    {
        private System.ComponentModel.IContainer components;
        private PriteTra.UI.VCLibLinkBox GroupTypeVCLibLinkBox;
        private PriteTra.UI.DbcCheckBox NeedDbcCheckBox;
        private PriteTra.UI.VCLibDateBox PeriodFromVCLibDateBox;
        private PriteTra.UI.VCLibDateBox PeriodToVCLibDateBox;
        private PriteTra.UI.DbcTextBox ExecutorDbcTextBox;
        private System.Windows.Forms.Label GroupTypeLabel;
        private System.Windows.Forms.Label PeriodFromLabel;
        private System.Windows.Forms.Label PeriodToLabel;
        private System.Windows.Forms.Label ExecutorLabel;
        private PriteTra.UI.DbcTextBox EndDateClassDbcTextBox;

        /// <summary>
        /// Reads the bound record by casting DataObjectAtPath, so it throws InvalidCastException if
        /// the object at that path is of another type.
        /// </summary>
        private AKUZ.Entities.IPRA_MED_SECTIONS IpraMedSections
        {
            get { return (AKUZ.Entities.IPRA_MED_SECTIONS)DataObjectAtPath; }
        }

        public IpraMedSectionsForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Each control gets its data path before it is passed to Connect; both steps are repeated
        /// for all six inputs.
        /// </summary>
        protected override void CustomInitControls()
        {
            this.GroupTypeVCLibLinkBox.SetDataPath(AKUZ.Entities.IPRA_MED_SECTIONS.sipGroupType);
            this.Connect(this.GroupTypeVCLibLinkBox);

            this.NeedDbcCheckBox.SetDataPath(AKUZ.Entities.IPRA_MED_SECTIONS.siaNeed);
            this.Connect(this.NeedDbcCheckBox);

            this.PeriodFromVCLibDateBox.SetDataPath(AKUZ.Entities.IPRA_MED_SECTIONS.siaPeriodFrom);
            this.Connect(this.PeriodFromVCLibDateBox);

            this.PeriodToVCLibDateBox.SetDataPath(AKUZ.Entities.IPRA_MED_SECTIONS.siaPeriodTo);
            this.Connect(this.PeriodToVCLibDateBox);

            this.ExecutorDbcTextBox.SetDataPath(AKUZ.Entities.IPRA_MED_SECTIONS.siaExecutor);
            this.Connect(this.ExecutorDbcTextBox);

            // The text box under the period-end date box shows siaPeriodToClass, not a second
            // date.
            this.EndDateClassDbcTextBox.SetDataPath(AKUZ.Entities.IPRA_MED_SECTIONS.siaPeriodToClass);
            this.Connect(this.EndDateClassDbcTextBox);
        }

        /// <summary>
        /// Disposes the container only on an explicit dispose and only if it exists, then always
        /// lets the base class release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.GroupTypeLabel = new System.Windows.Forms.Label();
            this.PeriodFromLabel = new System.Windows.Forms.Label();
            this.PeriodToLabel = new System.Windows.Forms.Label();
            this.ExecutorLabel = new System.Windows.Forms.Label();
            this.GroupTypeVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.NeedDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.PeriodFromVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.PeriodToVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.ExecutorDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.EndDateClassDbcTextBox = new PriteTra.UI.DbcTextBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // GroupTypeLabel
            // 
            this.GroupTypeLabel.AutoSize = true;
            this.GroupTypeLabel.Location = new System.Drawing.Point(12, 61);
            this.GroupTypeLabel.Name = "GroupTypeLabel";
            this.GroupTypeLabel.Size = new System.Drawing.Size(99, 13);
            this.GroupTypeLabel.TabIndex = 5;
            this.GroupTypeLabel.Text = "Тип мероприятий:";
            // 
            // PeriodFromLabel
            // 
            this.PeriodFromLabel.AutoSize = true;
            this.PeriodFromLabel.Location = new System.Drawing.Point(12, 9);
            this.PeriodFromLabel.Name = "PeriodFromLabel";
            this.PeriodFromLabel.Size = new System.Drawing.Size(92, 13);
            this.PeriodFromLabel.TabIndex = 0;
            this.PeriodFromLabel.Text = "Начало периода:";
            // 
            // PeriodToLabel
            // 
            this.PeriodToLabel.AutoSize = true;
            this.PeriodToLabel.Location = new System.Drawing.Point(266, 9);
            this.PeriodToLabel.Name = "PeriodToLabel";
            this.PeriodToLabel.Size = new System.Drawing.Size(110, 13);
            this.PeriodToLabel.TabIndex = 2;
            this.PeriodToLabel.Text = "Окончание периода:";
            // 
            // ExecutorLabel
            // 
            this.ExecutorLabel.AutoSize = true;
            this.ExecutorLabel.Location = new System.Drawing.Point(12, 87);
            this.ExecutorLabel.Name = "ExecutorLabel";
            this.ExecutorLabel.Size = new System.Drawing.Size(77, 13);
            this.ExecutorLabel.TabIndex = 8;
            this.ExecutorLabel.Text = "Исполнитель:";
            // 
            // GroupTypeVCLibLinkBox
            // 
            this.GroupTypeVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.GroupTypeVCLibLinkBox.EnteredText = "";
            this.GroupTypeVCLibLinkBox.Location = new System.Drawing.Point(117, 58);
            this.GroupTypeVCLibLinkBox.Name = "GroupTypeVCLibLinkBox";
            this.GroupTypeVCLibLinkBox.Size = new System.Drawing.Size(259, 20);
            this.GroupTypeVCLibLinkBox.TabIndex = 6;
            // 
            // NeedDbcCheckBox
            // 
            this.NeedDbcCheckBox.AutoSize = true;
            this.NeedDbcCheckBox.Location = new System.Drawing.Point(382, 60);
            this.NeedDbcCheckBox.Name = "NeedDbcCheckBox";
            this.NeedDbcCheckBox.Size = new System.Drawing.Size(123, 17);
            this.NeedDbcCheckBox.TabIndex = 7;
            this.NeedDbcCheckBox.Text = "Нуждается или нет";
            this.NeedDbcCheckBox.UseVisualStyleBackColor = true;
            // 
            // PeriodFromVCLibDateBox
            // 
            this.PeriodFromVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.PeriodFromVCLibDateBox.EditTextInShortDateFromat = true;
            this.PeriodFromVCLibDateBox.Location = new System.Drawing.Point(117, 6);
            this.PeriodFromVCLibDateBox.Name = "PeriodFromVCLibDateBox";
            this.PeriodFromVCLibDateBox.Size = new System.Drawing.Size(143, 20);
            this.PeriodFromVCLibDateBox.TabIndex = 1;
            // 
            // PeriodToVCLibDateBox
            // 
            this.PeriodToVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.PeriodToVCLibDateBox.EditTextInShortDateFromat = true;
            this.PeriodToVCLibDateBox.Location = new System.Drawing.Point(382, 6);
            this.PeriodToVCLibDateBox.Name = "PeriodToVCLibDateBox";
            this.PeriodToVCLibDateBox.Size = new System.Drawing.Size(143, 20);
            this.PeriodToVCLibDateBox.TabIndex = 3;
            // 
            // ExecutorDbcTextBox
            // 
            this.ExecutorDbcTextBox.Location = new System.Drawing.Point(117, 84);
            this.ExecutorDbcTextBox.Name = "ExecutorDbcTextBox";
            this.ExecutorDbcTextBox.Size = new System.Drawing.Size(408, 20);
            this.ExecutorDbcTextBox.TabIndex = 9;
            // 
            // EndDateClassDbcTextBox
            // 
            this.EndDateClassDbcTextBox.Location = new System.Drawing.Point(269, 32);
            this.EndDateClassDbcTextBox.Name = "EndDateClassDbcTextBox";
            this.EndDateClassDbcTextBox.Size = new System.Drawing.Size(256, 20);
            this.EndDateClassDbcTextBox.TabIndex = 4;
            // 
            // IpraMedSectionsForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.EndDateClassDbcTextBox);
            this.Controls.Add(this.GroupTypeLabel);
            this.Controls.Add(this.GroupTypeVCLibLinkBox);
            this.Controls.Add(this.NeedDbcCheckBox);
            this.Controls.Add(this.PeriodFromLabel);
            this.Controls.Add(this.PeriodFromVCLibDateBox);
            this.Controls.Add(this.PeriodToLabel);
            this.Controls.Add(this.PeriodToVCLibDateBox);
            this.Controls.Add(this.ExecutorLabel);
            this.Controls.Add(this.ExecutorDbcTextBox);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.MinimumSize = new System.Drawing.Size(530, 83);
            this.Name = "IpraMedSectionsForm";
            this.Size = new System.Drawing.Size(530, 108);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
