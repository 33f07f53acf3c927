/*
 * Shows the bad habit or dependency field of a stage epicrisis record. InitializeComponent places
 * a single-line link box under a caption, and CustomInitControls binds the box to the
 * sipEhrRusHbt180 path and registers it through Connect.
 */
using System.Windows.Forms;

using AKUZ.Entities;

using VCLib.Entities;

namespace AKUZ.Client
{
    /// <summary>
    /// Форма для просмотра аннотации к этапному эпикризу "Вредная привычка или зависимость" в медицинской карте амбулаторного больного.
    /// </summary>
    public class CdaBadHabitStageEpicrisisForm : AKUZDataForm
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label label5;
        private PriteTra.UI.VCLibLinkBox EhrRusHbt180VcLibLinkBox;

        /// <summary>
        /// Конструктор.
        /// </summary>
        public CdaBadHabitStageEpicrisisForm()
        {
            InitializeComponent();
        }

        private CDA_BAD_HABIT_STAGE_EPICRISIS CdaBadHabitStageEpicrisis
        {
            get
            {
                return (CDA_BAD_HABIT_STAGE_EPICRISIS)DataObjectAtPath;
            }
        }

        /// <summary>
        /// Инициализация контролов формы, необходимая для работы с объектом.
        /// </summary>
        protected override void CustomInitControls()
        {
            // The path is set before Connect is called, the same pairing every bound control on
            // these forms follows.
            EhrRusHbt180VcLibLinkBox.SetDataPath(CDA_BAD_HABIT_STAGE_EPICRISIS.sipEhrRusHbt180);
            this.Connect(EhrRusHbt180VcLibLinkBox);
        }

        /// <summary>
        /// Освобождение ресурсов.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Designer

        /// <summary>
        /// Minimum, maximum and current size are all 433 by 58, so the panel cannot be resized. The
        /// BeginInit/EndInit calls on the inherited errorProvider and presetProvider bracket the
        /// whole setup.
        /// </summary>
        private void InitializeComponent()
        {
            label5 = new System.Windows.Forms.Label();
            EhrRusHbt180VcLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            ((System.ComponentModel.ISupportInitialize)errorProvider).BeginInit();
            ((System.ComponentModel.ISupportInitialize)presetProvider).BeginInit();
            SuspendLayout();
            //
            // label5
            //
            label5.AutoSize = true;
            label5.BackColor = System.Drawing.Color.Transparent;
            label5.Location = new System.Drawing.Point(9, 5);
            label5.Name = "label5";
            label5.Size = new System.Drawing.Size(196, 13);
            label5.TabIndex = 0;
            label5.Text = "Вредная привычка или зависимость:";
            //
            // EhrRusHbt180VcLibLinkBox
            //
            EhrRusHbt180VcLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            EhrRusHbt180VcLibLinkBox.EnteredText = "";
            EhrRusHbt180VcLibLinkBox.Location = new System.Drawing.Point(12, 24);
            EhrRusHbt180VcLibLinkBox.Name = "EhrRusHbt180VcLibLinkBox";
            EhrRusHbt180VcLibLinkBox.Size = new System.Drawing.Size(405, 20);
            EhrRusHbt180VcLibLinkBox.TabIndex = 1;
            //
            // CdaBadHabitStageEpicrisisForm
            //
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
            Controls.Add(label5);
            Controls.Add(EhrRusHbt180VcLibLinkBox);
            FetchMode = PriteTra.UI.FetchMode.Default;
            MaximumSize = new System.Drawing.Size(433, 58);
            MinimumSize = new System.Drawing.Size(433, 58);
            Name = "CdaBadHabitStageEpicrisisForm";
            Size = new System.Drawing.Size(433, 58);
            ((System.ComponentModel.ISupportInitialize)errorProvider).EndInit();
            ((System.ComponentModel.ISupportInitialize)presetProvider).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
        #endregion
    }
}
