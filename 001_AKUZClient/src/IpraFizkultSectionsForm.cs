/*
 * Edits one IPRA_FIZKULT_SECTIONS entity. InitializeComponent lays out date boxes for the period
 * start and end, a text box beneath the end date, a link box for the group type, a need check box
 * and an executor text box. CustomInitControls then points each control at an entity member and
 * passes it to Connect. The box named EndDateClassDbcTextBox is bound to siaPeriodToClass.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using PriteTra.UI;
using PriteTra.UI.Common;
using static PriteTra.UI.ObjectList;
using Expression = PriteTra.Expression;
using PriteTra.UI.Interaction;
using PriteTra.Controls.ObjectList;
using PriteTra.UI.Column;
using VCLib.WinForms.Controls;
using AKUZ.Entities;

namespace AKUZ.Client
{
    public class IpraFizkultSectionsForm : AKUZDataForm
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
        /// Returns DataObjectAtPath cast to IPRA_FIZKULT_SECTIONS. Null stays null, and any other
        /// type throws InvalidCastException.
        /// </summary>
        private AKUZ.Entities.IPRA_FIZKULT_SECTIONS IpraFizkultSections
        {
            get { return (AKUZ.Entities.IPRA_FIZKULT_SECTIONS)this.DataObjectAtPath; }
        }

        public IpraFizkultSectionsForm()
        {
            InitializeComponent();
        }

        protected override void CustomInitControls()
        {
            this.GroupTypeVCLibLinkBox.SetDataPath(AKUZ.Entities.IPRA_FIZKULT_SECTIONS.sipGroupType);
            this.Connect(this.GroupTypeVCLibLinkBox);
            this.NeedDbcCheckBox.SetDataPath(AKUZ.Entities.IPRA_FIZKULT_SECTIONS.siaNeed);
            this.Connect(this.NeedDbcCheckBox);
            this.PeriodFromVCLibDateBox.SetDataPath(AKUZ.Entities.IPRA_FIZKULT_SECTIONS.siaPeriodFrom);
            this.Connect(this.PeriodFromVCLibDateBox);
            this.PeriodToVCLibDateBox.SetDataPath(AKUZ.Entities.IPRA_FIZKULT_SECTIONS.siaPeriodTo);
            this.Connect(this.PeriodToVCLibDateBox);
            this.ExecutorDbcTextBox.SetDataPath(AKUZ.Entities.IPRA_FIZKULT_SECTIONS.siaExecutor);
            this.Connect(this.ExecutorDbcTextBox);
            // This box sits at (254, 29), directly below the period-end label and date box, which
            // start at x 251 and 367.
            this.EndDateClassDbcTextBox.SetDataPath(AKUZ.Entities.IPRA_FIZKULT_SECTIONS.siaPeriodToClass);
            this.Connect(this.EndDateClassDbcTextBox);
        }

        /// <summary>
        /// The null check lets this run whether or not components was ever assigned.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Unlike the other two forms, this layout places every control directly on the form with
        /// no group boxes. It also leaves FormSaveBehaviour at whatever value it already has.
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
            // GroupTypeLabel
            this.GroupTypeLabel.AutoSize = true;
            this.GroupTypeLabel.Location = new System.Drawing.Point(3, 58);
            this.GroupTypeLabel.Name = "GroupTypeLabel";
            this.GroupTypeLabel.Size = new System.Drawing.Size(99, 13);
            this.GroupTypeLabel.TabIndex = 5;
            this.GroupTypeLabel.Text = "Тип мероприятий:";
            // PeriodFromLabel
            this.PeriodFromLabel.AutoSize = true;
            this.PeriodFromLabel.Location = new System.Drawing.Point(3, 6);
            this.PeriodFromLabel.Name = "PeriodFromLabel";
            this.PeriodFromLabel.Size = new System.Drawing.Size(92, 13);
            this.PeriodFromLabel.TabIndex = 0;
            this.PeriodFromLabel.Text = "Начало периода:";
            // PeriodToLabel
            this.PeriodToLabel.AutoSize = true;
            this.PeriodToLabel.Location = new System.Drawing.Point(251, 6);
            this.PeriodToLabel.Name = "PeriodToLabel";
            this.PeriodToLabel.Size = new System.Drawing.Size(110, 13);
            this.PeriodToLabel.TabIndex = 2;
            this.PeriodToLabel.Text = "Окончание периода:";
            // ExecutorLabel
            this.ExecutorLabel.AutoSize = true;
            this.ExecutorLabel.Location = new System.Drawing.Point(3, 84);
            this.ExecutorLabel.Name = "ExecutorLabel";
            this.ExecutorLabel.Size = new System.Drawing.Size(77, 13);
            this.ExecutorLabel.TabIndex = 8;
            this.ExecutorLabel.Text = "Исполнитель:";
            // GroupTypeVCLibLinkBox
            this.GroupTypeVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.GroupTypeVCLibLinkBox.EnteredText = "";
            this.GroupTypeVCLibLinkBox.Location = new System.Drawing.Point(101, 55);
            this.GroupTypeVCLibLinkBox.Name = "GroupTypeVCLibLinkBox";
            this.GroupTypeVCLibLinkBox.Size = new System.Drawing.Size(260, 20);
            this.GroupTypeVCLibLinkBox.TabIndex = 6;
            // NeedDbcCheckBox
            this.NeedDbcCheckBox.AutoSize = true;
            this.NeedDbcCheckBox.Location = new System.Drawing.Point(369, 55);
            this.NeedDbcCheckBox.Name = "NeedDbcCheckBox";
            this.NeedDbcCheckBox.Size = new System.Drawing.Size(123, 17);
            this.NeedDbcCheckBox.TabIndex = 7;
            this.NeedDbcCheckBox.Text = "Нуждается или нет";
            this.NeedDbcCheckBox.UseVisualStyleBackColor = true;
            // PeriodFromVCLibDateBox
            this.PeriodFromVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.PeriodFromVCLibDateBox.EditTextInShortDateFromat = true;
            this.PeriodFromVCLibDateBox.Location = new System.Drawing.Point(101, 3);
            this.PeriodFromVCLibDateBox.Name = "PeriodFromVCLibDateBox";
            this.PeriodFromVCLibDateBox.Size = new System.Drawing.Size(143, 20);
            this.PeriodFromVCLibDateBox.TabIndex = 1;
            // PeriodToVCLibDateBox
            this.PeriodToVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.PeriodToVCLibDateBox.EditTextInShortDateFromat = true;
            this.PeriodToVCLibDateBox.Location = new System.Drawing.Point(367, 3);
            this.PeriodToVCLibDateBox.Name = "PeriodToVCLibDateBox";
            this.PeriodToVCLibDateBox.Size = new System.Drawing.Size(143, 20);
            this.PeriodToVCLibDateBox.TabIndex = 3;
            // ExecutorDbcTextBox
            this.ExecutorDbcTextBox.Location = new System.Drawing.Point(101, 81);
            this.ExecutorDbcTextBox.Name = "ExecutorDbcTextBox";
            this.ExecutorDbcTextBox.Size = new System.Drawing.Size(409, 20);
            this.ExecutorDbcTextBox.TabIndex = 9;
            // EndDateClassDbcTextBox
            this.EndDateClassDbcTextBox.Location = new System.Drawing.Point(254, 29);
            this.EndDateClassDbcTextBox.Name = "EndDateClassDbcTextBox";
            this.EndDateClassDbcTextBox.Size = new System.Drawing.Size(256, 20);
            this.EndDateClassDbcTextBox.TabIndex = 4;
            // IpraFizkultSectionsForm
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.EndDateClassDbcTextBox);
            this.Controls.Add(this.GroupTypeVCLibLinkBox);
            this.Controls.Add(this.NeedDbcCheckBox);
            this.Controls.Add(this.PeriodFromVCLibDateBox);
            this.Controls.Add(this.PeriodToVCLibDateBox);
            this.Controls.Add(this.ExecutorLabel);
            this.Controls.Add(this.ExecutorDbcTextBox);
            this.Controls.Add(this.PeriodFromLabel);
            this.Controls.Add(this.PeriodToLabel);
            this.Controls.Add(this.GroupTypeLabel);
            this.FetchMode = PriteTra.UI.FetchMode.None;
            this.MinimumSize = new System.Drawing.Size(514, 104);
            this.Name = "IpraFizkultSectionsForm";
            this.Size = new System.Drawing.Size(514, 104);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
