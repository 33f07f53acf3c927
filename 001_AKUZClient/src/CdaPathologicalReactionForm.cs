/*
 * Edits one CDA_PATHOLOGICAL_REACTION record: a detection date, a free-text description and three
 * link boxes, each bound to its data path in CustomInitControls. The reaction type in EhrRusRs675
 * decides which of two fields can be used. If its NameEHR contains "Лекарственная", the
 * EhrRusDvl105 link box is enabled and the description is disabled; otherwise it is the other way
 * round. RefreshData applies this rule on load, and the EhrRusRs675 edit handler applies it on
 * change while also clearing the field that becomes unused.
 */
namespace AKUZ.Client
{
    #region

    using System;
    using System.ComponentModel;
    using System.Windows.Forms;



    using AKUZ.Entities;
    

    using PriteTra.Common;
    using PriteTra.UI;

    #endregion

    public class CdaPathologicalReactionForm : AKUZDataForm
    {
        private IContainer components = null;
        private VCLibDateBox DetectionDateVCLibDateBox;
        private DbcTextBox DescriptionDbcTextBox;
        private VCLibLinkBox EhrRusDvl105VCLibLinkBox;
        private VCLibLinkBox EhrRusKpp726VCLibLinkBox;
        private VCLibLinkBox EhrRusRs675VCLibLinkBox;

        private Label DetectionDateLabel;
        private Label DescriptionLabel;
        private Label EhrRusDvl105Label;
        private Label EhrRusKpp726Label;
        private Label EhrRusRs675Label;

        #region Properties

        /// <summary>
        /// Typed view of the bound object; the cast throws if the form holds any other type.
        /// </summary>
        private CDA_PATHOLOGICAL_REACTION CdaPathologicalReaction
        {
            get
            {
                return (CDA_PATHOLOGICAL_REACTION)this.DataObjectAtPath;
            }
        }
        #endregion

        #region Constructors and Destructors

        public CdaPathologicalReactionForm()
        {
            this.InitializeComponent();
        }

        #endregion

        #region Methods

        protected override void CustomInitControls()
        {
            // Bindings are set here rather than in InitializeComponent, so a new field needs both
            // a SetDataPath call and a Connect call.
            DetectionDateVCLibDateBox.SetDataPath(
                CDA_PATHOLOGICAL_REACTION.siaDetectionDate);
            this.Connect(DetectionDateVCLibDateBox);

            DescriptionDbcTextBox.SetDataPath(
                CDA_PATHOLOGICAL_REACTION.siaDescription);
            this.Connect(DescriptionDbcTextBox);
            EhrRusDvl105VCLibLinkBox.SetDataPath(
                CDA_PATHOLOGICAL_REACTION.sipEhrRusDvl105);
            this.Connect(EhrRusDvl105VCLibLinkBox);

            EhrRusKpp726VCLibLinkBox.SetDataPath(
                CDA_PATHOLOGICAL_REACTION.sipEhrRusKpp726);
            this.Connect(EhrRusKpp726VCLibLinkBox);

            EhrRusRs675VCLibLinkBox.SetDataPath(
                CDA_PATHOLOGICAL_REACTION.sipEhrRusRs675);
            this.Connect(EhrRusRs675VCLibLinkBox);
        }

        public override void RefreshData()
        {
            // Only the "MaternityEpicris" context switches to a maternity epicrisis validation
            // context; any other context keeps the current one.
            if (this.Context == "MaternityEpicris")
            {
                this.ValidationContext = new MaternityEpicrisisValidationContext();
            }

            // This is a case-sensitive substring test on the type's name; when no type is
            // selected, the description is the field that is enabled.
            if (CdaPathologicalReaction.EhrRusRs675 != null && CdaPathologicalReaction.EhrRusRs675.NameEHR.Value.Contains("Лекарственная"))
            {
                DescriptionDbcTextBox.Enabled = false;
                EhrRusDvl105VCLibLinkBox.Enabled = true;
            }
            else
            {
                DescriptionDbcTextBox.Enabled = true;
                EhrRusDvl105VCLibLinkBox.Enabled = false;
            }

            // Enable states are set before the base refresh runs.
            base.RefreshData();
        }

        #endregion

        private void EhrRusDvl105VCLibLinkBox_OnEdited(object sender, EventArgs e)
        {
        }

        private void EhrRusRs675VCLibLinkBox_OnEdited(object sender, EventArgs e)
        {
            var ehrRusRs675 = CdaPathologicalReaction.EhrRusRs675;
            // Both fields are disabled first, and the branch below re-enables exactly one of them.
            DescriptionDbcTextBox.Enabled = false; 
            EhrRusDvl105VCLibLinkBox.Enabled = false;
            if (ehrRusRs675 != null && ehrRusRs675.NameEHR.Value.Contains("Лекарственная"))
            {
                // Switching to a type whose name contains "Лекарственная" empties the description,
                // so text entered under the previous type is not kept.
                CdaPathologicalReaction.Description.Value = string.Empty;
                DescriptionDbcTextBox.RefreshData();
                DescriptionDbcTextBox.Enabled = false;
                EhrRusDvl105VCLibLinkBox.Enabled = true;
                // SetDirty is called in both branches, so clearing the type also marks the form as
                // changed.
                SetDirty();
            }
            else
            {
                // Any other type, including none, drops the linked EhrRusDvl105 value and makes
                // the description editable again.
                CdaPathologicalReaction.EhrRusDvl105 = null;
                EhrRusDvl105VCLibLinkBox.Enabled = false;
                DescriptionDbcTextBox.Enabled = true;
                EhrRusDvl105VCLibLinkBox.RefreshData();
                SetDirty();
            }
        }

        #region Component Designer generated code

        #region Methods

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

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.DetectionDateLabel = new System.Windows.Forms.Label();
            this.DescriptionLabel = new System.Windows.Forms.Label();
            this.EhrRusDvl105Label = new System.Windows.Forms.Label();
            this.EhrRusKpp726Label = new System.Windows.Forms.Label();
            this.EhrRusRs675Label = new System.Windows.Forms.Label();
            this.DetectionDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.DescriptionDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.EhrRusDvl105VCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.EhrRusKpp726VCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.EhrRusRs675VCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // DetectionDateLabel
            // 
            this.DetectionDateLabel.AutoSize = true;
            this.DetectionDateLabel.BackColor = System.Drawing.Color.Transparent;
            this.DetectionDateLabel.Location = new System.Drawing.Point(12, 14);
            this.DetectionDateLabel.Name = "DetectionDateLabel";
            this.DetectionDateLabel.Size = new System.Drawing.Size(95, 13);
            this.DetectionDateLabel.TabIndex = 0;
            this.DetectionDateLabel.Text = "Дата выявления:";
            // 
            // DescriptionLabel
            // 
            this.DescriptionLabel.AutoSize = true;
            this.DescriptionLabel.BackColor = System.Drawing.Color.Transparent;
            this.DescriptionLabel.Location = new System.Drawing.Point(12, 91);
            this.DescriptionLabel.Name = "DescriptionLabel";
            this.DescriptionLabel.Size = new System.Drawing.Size(149, 13);
            this.DescriptionLabel.TabIndex = 2;
            this.DescriptionLabel.Text = "Описание аллергена, не ЛА";
            // 
            // EhrRusDvl105Label
            // 
            this.EhrRusDvl105Label.AutoSize = true;
            this.EhrRusDvl105Label.BackColor = System.Drawing.Color.Transparent;
            this.EhrRusDvl105Label.Location = new System.Drawing.Point(12, 64);
            this.EhrRusDvl105Label.Name = "EhrRusDvl105Label";
            this.EhrRusDvl105Label.Size = new System.Drawing.Size(171, 13);
            this.EhrRusDvl105Label.TabIndex = 4;
            this.EhrRusDvl105Label.Text = "Действующее вещество при ЛА";
            // 
            // EhrRusKpp726Label
            // 
            this.EhrRusKpp726Label.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.EhrRusKpp726Label.AutoSize = true;
            this.EhrRusKpp726Label.BackColor = System.Drawing.Color.Transparent;
            this.EhrRusKpp726Label.Location = new System.Drawing.Point(12, 139);
            this.EhrRusKpp726Label.Name = "EhrRusKpp726Label";
            this.EhrRusKpp726Label.Size = new System.Drawing.Size(136, 13);
            this.EhrRusKpp726Label.TabIndex = 8;
            this.EhrRusKpp726Label.Text = "Клиническое проявление";
            // 
            // EhrRusRs675Label
            // 
            this.EhrRusRs675Label.AutoSize = true;
            this.EhrRusRs675Label.BackColor = System.Drawing.Color.Transparent;
            this.EhrRusRs675Label.Location = new System.Drawing.Point(12, 39);
            this.EhrRusRs675Label.Name = "EhrRusRs675Label";
            this.EhrRusRs675Label.Size = new System.Drawing.Size(155, 13);
            this.EhrRusRs675Label.TabIndex = 10;
            this.EhrRusRs675Label.Text = "Тип патологической реакции";
            // 
            // DetectionDateVCLibDateBox
            // 
            this.DetectionDateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.DetectionDateVCLibDateBox.EditTextInShortDateFromat = true;
            this.DetectionDateVCLibDateBox.Location = new System.Drawing.Point(240, 10);
            this.DetectionDateVCLibDateBox.Name = "DetectionDateVCLibDateBox";
            this.DetectionDateVCLibDateBox.Size = new System.Drawing.Size(143, 20);
            this.DetectionDateVCLibDateBox.TabIndex = 1;
            // 
            // DescriptionDbcTextBox
            // 
            this.DescriptionDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)) 
            | System.Windows.Forms.AnchorStyles.Right);
            this.DescriptionDbcTextBox.Location = new System.Drawing.Point(240, 88);
            this.DescriptionDbcTextBox.Multiline = true;
            this.DescriptionDbcTextBox.Name = "DescriptionDbcTextBox";
            this.DescriptionDbcTextBox.Size = new System.Drawing.Size(430, 42);
            this.DescriptionDbcTextBox.TabIndex = 3;
            // 
            // EhrRusDvl105VCLibLinkBox
            // 
            this.EhrRusDvl105VCLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.EhrRusDvl105VCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.EhrRusDvl105VCLibLinkBox.EnteredText = "";
            this.EhrRusDvl105VCLibLinkBox.Location = new System.Drawing.Point(240, 62);
            this.EhrRusDvl105VCLibLinkBox.Name = "EhrRusDvl105VCLibLinkBox";
            this.EhrRusDvl105VCLibLinkBox.Size = new System.Drawing.Size(430, 20);
            this.EhrRusDvl105VCLibLinkBox.TabIndex = 5;
            this.EhrRusDvl105VCLibLinkBox.OnEdited += new System.EventHandler(this.EhrRusDvl105VCLibLinkBox_OnEdited);
            // 
            // EhrRusKpp726VCLibLinkBox
            // 
            this.EhrRusKpp726VCLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.EhrRusKpp726VCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.EhrRusKpp726VCLibLinkBox.EnteredText = "";
            this.EhrRusKpp726VCLibLinkBox.Location = new System.Drawing.Point(240, 136);
            this.EhrRusKpp726VCLibLinkBox.Name = "EhrRusKpp726VCLibLinkBox";
            this.EhrRusKpp726VCLibLinkBox.Size = new System.Drawing.Size(430, 20);
            this.EhrRusKpp726VCLibLinkBox.TabIndex = 9;
            // 
            // EhrRusRs675VCLibLinkBox
            // 
            this.EhrRusRs675VCLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.EhrRusRs675VCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.EhrRusRs675VCLibLinkBox.EnteredText = "";
            this.EhrRusRs675VCLibLinkBox.Location = new System.Drawing.Point(240, 36);
            this.EhrRusRs675VCLibLinkBox.Name = "EhrRusRs675VCLibLinkBox";
            this.EhrRusRs675VCLibLinkBox.Size = new System.Drawing.Size(430, 20);
            this.EhrRusRs675VCLibLinkBox.TabIndex = 11;
            this.EhrRusRs675VCLibLinkBox.OnEdited += new System.EventHandler(this.EhrRusRs675VCLibLinkBox_OnEdited);
            // 
            // CdaPathologicalReactionForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Controls.Add(this.DetectionDateLabel);
            this.Controls.Add(this.DetectionDateVCLibDateBox);
            this.Controls.Add(this.DescriptionLabel);
            this.Controls.Add(this.DescriptionDbcTextBox);
            this.Controls.Add(this.EhrRusDvl105Label);
            this.Controls.Add(this.EhrRusDvl105VCLibLinkBox);
            this.Controls.Add(this.EhrRusKpp726Label);
            this.Controls.Add(this.EhrRusKpp726VCLibLinkBox);
            this.Controls.Add(this.EhrRusRs675Label);
            this.Controls.Add(this.EhrRusRs675VCLibLinkBox);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.MinimumSize = new System.Drawing.Size(674, 161);
            this.Name = "CdaPathologicalReactionForm";
            this.Size = new System.Drawing.Size(674, 161);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        #endregion
    }
}
