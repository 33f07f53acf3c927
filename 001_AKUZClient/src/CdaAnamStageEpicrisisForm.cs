/*
 * Shows one text field of a stage epicrisis record on a panel fixed at 483 by 128.
 * InitializeComponent builds a multiline, vertically scrolling text box under a caption, and
 * CustomInitControls then binds that box to the entity's siaMedicalHistory path and passes it to
 * Connect.
 */
using System.Windows.Forms;

using AKUZ.Entities;

using VCLib.Entities;

namespace AKUZ.Client
{
    /// <summary>
    /// Форма для просмотра аннотации к этапному эпикризу в медицинской карте амбулаторного больного.
    /// </summary>
    public class CdaAnamStageEpicrisisForm : AKUZDataForm
    {
        private System.ComponentModel.IContainer components;
        private PriteTra.UI.DbcTextBox MedicalHistoryDbcTextBox;
        private System.Windows.Forms.Label label2;

        /// <summary>
        /// Конструктор.
        /// </summary>
        public CdaAnamStageEpicrisisForm()
        {
            InitializeComponent();
        }

        /// <summary>
        ///  Объект, представляющий этапный эпикриз.
        /// </summary>
        private CDA_ANAM_STAGE_EPICRISIS CdaAnamStageEpicrisis
        {
            get
            {
                // The cast returns null when DataObjectAtPath is null and throws
                // InvalidCastException when it holds an object of any other type.
                return (CDA_ANAM_STAGE_EPICRISIS)DataObjectAtPath;
            }
        }

        /// <summary>
        /// Инициализация контролов формы, необходимая для работы с объектом.
        /// </summary>
        protected override void CustomInitControls()
        {
            MedicalHistoryDbcTextBox.SetDataPath(CDA_ANAM_STAGE_EPICRISIS.siaMedicalHistory);
            this.Connect(MedicalHistoryDbcTextBox);
        }

        /// <summary>
        /// Освобождение ресурсов.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // InitializeComponent never creates components, so it stays null and this check keeps
            // Dispose from dereferencing it; base.Dispose runs either way.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Designer

        private void InitializeComponent()
        {
            MedicalHistoryDbcTextBox = new PriteTra.UI.DbcTextBox();
            label2 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)errorProvider).BeginInit();
            ((System.ComponentModel.ISupportInitialize)presetProvider).BeginInit();
            SuspendLayout();
            //
            // MedicalHistoryDbcTextBox
            //
            MedicalHistoryDbcTextBox.Location = new System.Drawing.Point(7, 23);
            MedicalHistoryDbcTextBox.Multiline = true;
            MedicalHistoryDbcTextBox.Name = "MedicalHistoryDbcTextBox";
            MedicalHistoryDbcTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            MedicalHistoryDbcTextBox.Size = new System.Drawing.Size(464, 94);
            MedicalHistoryDbcTextBox.TabIndex = 24;
            //
            // label2
            //
            label2.AutoSize = true;
            label2.BackColor = System.Drawing.Color.Transparent;
            label2.Location = new System.Drawing.Point(5, 4);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(124, 13);
            label2.TabIndex = 23;
            label2.Text = "Анамнез заболевания:";
            //
            // CdaAnamStageEpicrisisForm
            //
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
            Controls.Add(MedicalHistoryDbcTextBox);
            Controls.Add(label2);
            FetchMode = PriteTra.UI.FetchMode.Default;
            MaximumSize = new System.Drawing.Size(483, 128);
            MinimumSize = new System.Drawing.Size(483, 128);
            Name = "CdaAnamStageEpicrisisForm";
            Size = new System.Drawing.Size(483, 128);
            ((System.ComponentModel.ISupportInitialize)errorProvider).EndInit();
            ((System.ComponentModel.ISupportInitialize)presetProvider).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
        #endregion
    }
}
