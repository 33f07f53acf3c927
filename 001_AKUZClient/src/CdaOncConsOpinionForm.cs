/*
 * A fixed-size data-entry panel for one consultation opinion record. InitializeComponent lays out
 * a participant link box and a multiline opinion text box with their labels. CustomInitControls
 * then binds each box to a field of the record and passes it to the inherited Connect.
 */
using System.ComponentModel;
using System.Windows.Forms;
using AKUZ.Client.Properties;
using Resources = AKUZ.Client.Properties.Resources;
using AKUZ.Common;
using AKUZ.Entities;
using PriteTra.Expression;
using PriteTra.UI;

namespace AKUZ.Client
{
    public class CdaOncConsOpinionForm : AKUZDataForm
    {
        private IContainer components;

        private DbcTextBox ConsPartOpinionDbcTextBox;

        private Label ConsParticipantLabel;

        private Label ConsPartOpinionLabel;

        private VCLibLinkBox ConsParticipantVCLibLinkBox;

        private CDA_ONC_CONS_OPINION CdaOncConsOpinion
        {
            get
            {
                return (CDA_ONC_CONS_OPINION) DataObjectAtPath;
            }
        }

        public CdaOncConsOpinionForm()
        {
            InitializeComponent();
        }

        protected override void CustomInitControls()
        {
            // Each box gets its data path just before it is passed to Connect.
            ConsParticipantVCLibLinkBox.SetDataPath(CDA_ONC_CONS_OPINION.sipConsParticipant);
            Connect(ConsParticipantVCLibLinkBox);
            ConsPartOpinionDbcTextBox.SetDataPath(CDA_ONC_CONS_OPINION.siaConsPartOpinion);
            Connect(ConsPartOpinionDbcTextBox);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// MinimumSize and MaximumSize are both 481 by 123, so the panel cannot be resized.
        /// </summary>
        private void InitializeComponent()
        {
            ConsParticipantLabel = new Label();
            ConsPartOpinionLabel = new Label();
            ConsPartOpinionDbcTextBox = new DbcTextBox();
            ConsParticipantVCLibLinkBox = new VCLibLinkBox();

            ((ISupportInitialize)errorProvider).BeginInit();
            ((ISupportInitialize)presetProvider).BeginInit();
            ((ISupportInitialize)helpProvider).BeginInit();
            SuspendLayout();

            ConsParticipantLabel.AutoSize = true;
            ConsParticipantLabel.BackColor = System.Drawing.Color.Transparent;
            ConsParticipantLabel.Location = new System.Drawing.Point(12, 15);
            ConsParticipantLabel.Name = "ConsParticipantLabel";
            ConsParticipantLabel.Size = new System.Drawing.Size(189, 13);
            ConsParticipantLabel.TabIndex = 0;
            ConsParticipantLabel.Text = "Сведения об участнике консилиума";

            ConsPartOpinionLabel.AutoSize = true;
            ConsPartOpinionLabel.BackColor = System.Drawing.Color.Transparent;
            ConsPartOpinionLabel.Location = new System.Drawing.Point(12, 38);
            ConsPartOpinionLabel.Name = "ConsPartOpinionLabel";
            ConsPartOpinionLabel.Size = new System.Drawing.Size(86, 13);
            ConsPartOpinionLabel.TabIndex = 2;
            ConsPartOpinionLabel.Text = "Особое мнение";

            ConsPartOpinionDbcTextBox.BorderStyle = BorderStyle.FixedSingle;
            ConsPartOpinionDbcTextBox.Location = new System.Drawing.Point(119, 38);
            ConsPartOpinionDbcTextBox.Multiline = true;
            ConsPartOpinionDbcTextBox.Name = "ConsPartOpinionDbcTextBox";
            ConsPartOpinionDbcTextBox.Size = new System.Drawing.Size(346, 72);
            ConsPartOpinionDbcTextBox.TabIndex = 3;

            ConsParticipantVCLibLinkBox.BorderStyle = BorderStyle.FixedSingle;
            ConsParticipantVCLibLinkBox.EnteredText = "";
            ConsParticipantVCLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F,
                System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
            ConsParticipantVCLibLinkBox.Location = new System.Drawing.Point(225, 12);
            ConsParticipantVCLibLinkBox.Name = "ConsParticipantVCLibLinkBox";
            ConsParticipantVCLibLinkBox.Size = new System.Drawing.Size(241, 20);
            ConsParticipantVCLibLinkBox.TabIndex = 8;

            AutoScaleMode = AutoScaleMode.None;
            BackgroundImage = Resources.blueCDAFormFon;
            Controls.Add(ConsParticipantVCLibLinkBox);
            Controls.Add(ConsParticipantLabel);
            Controls.Add(ConsPartOpinionLabel);
            Controls.Add(ConsPartOpinionDbcTextBox);
            FetchMode = FetchMode.Default;
            MaximumSize = new System.Drawing.Size(481, 123);
            MinimumSize = new System.Drawing.Size(481, 123);
            Name = "CdaOncConsOpinionForm";
            Size = new System.Drawing.Size(481, 123);

            ((ISupportInitialize)errorProvider).EndInit();
            ((ISupportInitialize)presetProvider).EndInit();
            ((ISupportInitialize)helpProvider).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
