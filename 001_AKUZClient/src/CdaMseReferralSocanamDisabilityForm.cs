/*
 * Edits a disability record of type CDA_MSE_REFERRAL_SOCANAM_DISABILITY through data-bound
 * controls. InitializeComponent builds the layout, and CustomInitControls binds each control to
 * one attribute path of the form's data object through SetDataPath and Connect. The free-text
 * cause box can be edited only while the selected disability cause has CodeEHR "19" or "20".
 * RefreshControls applies that rule after every data refresh and after the cause is edited, and
 * editing the cause to any other value clears the text.
 */
using System;
using System.Windows.Forms;
using AKUZ.Entities;
using EHR.Entities;
using PriteTra;
using PriteTra.Expression;
using PriteTra.UI;
using PriteTra.UI.Common;

namespace AKUZ.Client
{
    public class CdaMseReferralSocanamDisabilityForm : AKUZDataForm
    {
        #region Поля формы
        private VCLibLinkBox   DisabilityGroupVCLibLinkBox;
        private VCLibLinkBox   DisabilityDetermOrderVCLibLinkBox;
        private VCLibLinkBox   DisabilityCauseVCLibLinkBox;
        private Label          DisabilityGroupLabel;
        private Label          DisabilityDetermOrderLabel;
        private Label          StartDisabilityDateLabel;
        private Label          EndDisabilityDateLabel;
        private Label          DisabilityCauseLabel;
        private VCLibDateBox   StartDisabilityDateVCLibDateBox;
        private VCLibDateBox   EndDisabilityDateVCLibDateBox;
        private Label          DisabilityTermLabel;
        private VCLibLinkBox   DisabilityTermVCLibLinkBox;
        private Label          AllPrevDisabPeriodLabel;
        private VCLibLinkBox   AllPrevDisabPeriodVCLibLinkBox;
        /// <summary>
        /// Free-text cause. It starts read-only from the designer and only RefreshControls unlocks
        /// it.
        /// </summary>
        private DbcTextBox     DisabilityCauseTextDbcTextBox;
        private Label          DisabilityCauseTextLabel;
        #endregion
        /// <summary>
        /// Данные формы
        /// </summary>
        private CDA_MSE_REFERRAL_SOCANAM_DISABILITY CdaMseReferralSocanamDisability
        {
            get
            {
                // Casts the base form's DataObjectAtPath, so a data object of any other type
                // throws InvalidCastException here.
                return (CDA_MSE_REFERRAL_SOCANAM_DISABILITY)DataObjectAtPath;
            }
        }

        public CdaMseReferralSocanamDisabilityForm()
        {
            InitializeComponent();
        }

        protected override void CustomInitControls()
        {
            this.DisabilityGroupVCLibLinkBox.SetDataPath(CDA_MSE_REFERRAL_SOCANAM_DISABILITY.sipDisabilityGroup);
            Connect(this.DisabilityGroupVCLibLinkBox);

            this.DisabilityDetermOrderVCLibLinkBox.SetDataPath(CDA_MSE_REFERRAL_SOCANAM_DISABILITY.sipDisabilityDetermOrder);
            Connect(this.DisabilityDetermOrderVCLibLinkBox);

            this.StartDisabilityDateVCLibDateBox.SetDataPath(CDA_MSE_REFERRAL_SOCANAM_DISABILITY.siaStartDisabilityDate);
            Connect(this.StartDisabilityDateVCLibDateBox);

            this.EndDisabilityDateVCLibDateBox.SetDataPath(CDA_MSE_REFERRAL_SOCANAM_DISABILITY.siaEndDisabilityDate);
            Connect(this.EndDisabilityDateVCLibDateBox);

            this.DisabilityCauseVCLibLinkBox.SetDataPath(CDA_MSE_REFERRAL_SOCANAM_DISABILITY.sipDisabilityCause);
            Connect(this.DisabilityCauseVCLibLinkBox);

            this.DisabilityTermVCLibLinkBox.SetDataPath(CDA_MSE_REFERRAL_SOCANAM_DISABILITY.sipDisabilityTerm);
            Connect(this.DisabilityTermVCLibLinkBox);

            this.AllPrevDisabPeriodVCLibLinkBox.SetDataPath(CDA_MSE_REFERRAL_SOCANAM_DISABILITY.sipAllPrevDisabPeriod);
            Connect(this.AllPrevDisabPeriodVCLibLinkBox);

            // Bound like the other controls, but whether it can be edited is decided separately in
            // RefreshControls.
            this.DisabilityCauseTextDbcTextBox.SetDataPath(CDA_MSE_REFERRAL_SOCANAM_DISABILITY.siaDisabilityCauseText); Connect(this.DisabilityCauseTextDbcTextBox);
        }

        public override PriteTra.Expression.PathsCollection GetRequiredAttributes(PriteTra.RequiredAttributeContext context)
        {
            PriteTra.Expression.PathsCollection requiredAttributes = base.GetRequiredAttributes(context);

            // Both the cause edit handler and RefreshControls read DisabilityCause.CodeEHR.Value,
            // so that path is added to the base set of required attributes.
            requiredAttributes.Add(new PriteTra.Expression.Path(CDA_MSE_REFERRAL_SOCANAM_DISABILITY.sipDisabilityCause, EHR_RUS_C54001.siaCodeEHR));

            return requiredAttributes;
        }

        public override void RefreshData()
        {
            base.RefreshData();
            // Runs after base.RefreshData so the text box's read-only state is recomputed from the
            // data just refreshed.
            RefreshControls();
        }


        private void DisabilityCauseVCLibLinkBox_OnEdited(object sender, EventArgs e)
        {
            // A null cause, or any code other than "19" and "20", nulls the free-text value so
            // text entered for an earlier cause is not kept. For example, switching the cause from
            // "19" to another code clears the text.
            if (CdaMseReferralSocanamDisability.DisabilityCause == null || (CdaMseReferralSocanamDisability.DisabilityCause.CodeEHR.Value != "19" && CdaMseReferralSocanamDisability.DisabilityCause.CodeEHR.Value != "20"))
                CdaMseReferralSocanamDisability.DisabilityCauseText.IsNull = true;

            // Recomputes whether the text box can be edited for the newly chosen cause.
            RefreshControls();
        }

        private void RefreshControls()
        {
            if (CdaMseReferralSocanamDisability.DisabilityCause != null)
            {
                // Only these two codes unlock the text box. The early return skips the locking
                // below.
                if (CdaMseReferralSocanamDisability.DisabilityCause.CodeEHR.Value == "19" || CdaMseReferralSocanamDisability.DisabilityCause.CodeEHR.Value == "20")
                {
                    this.DisabilityCauseTextDbcTextBox.ForceReadOnly = false;
                    // The control is refreshed after each ForceReadOnly change, in both branches.
                    this.DisabilityCauseTextDbcTextBox.RefreshData();
                    return;
                }
            }

            // Reached when the cause is null or has any other code, including right after the edit
            // handler has cleared the text.
            this.DisabilityCauseTextDbcTextBox.ForceReadOnly = true;
            this.DisabilityCauseTextDbcTextBox.RefreshData();
        }

        #region Windows Form Designer generated code

        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;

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
        /// Designer layout. Besides positions and captions, it subscribes the cause box's OnEdited
        /// event to the handler and sets the free-text box to ForceReadOnly before any data is
        /// loaded.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources =
                new System.ComponentModel.ComponentResourceManager(typeof (CdaMseReferralSocanamDisabilityForm));
            this.DisabilityGroupLabel = new System.Windows.Forms.Label();
            this.DisabilityDetermOrderLabel = new System.Windows.Forms.Label();
            this.StartDisabilityDateLabel = new System.Windows.Forms.Label();
            this.EndDisabilityDateLabel = new System.Windows.Forms.Label();
            this.DisabilityCauseLabel = new System.Windows.Forms.Label();
            this.DisabilityGroupVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.DisabilityDetermOrderVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.DisabilityCauseVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.StartDisabilityDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.EndDisabilityDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.DisabilityTermLabel = new System.Windows.Forms.Label();
            this.DisabilityTermVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.AllPrevDisabPeriodLabel = new System.Windows.Forms.Label();
            this.AllPrevDisabPeriodVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.DisabilityCauseTextDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.DisabilityCauseTextLabel = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // DisabilityGroupLabel
            // 
            this.DisabilityGroupLabel.AutoSize = true;
            this.DisabilityGroupLabel.Location = new System.Drawing.Point(12, 10);
            this.DisabilityGroupLabel.Name = "DisabilityGroupLabel";
            this.DisabilityGroupLabel.Size = new System.Drawing.Size(119, 13);
            this.DisabilityGroupLabel.TabIndex = 0;
            this.DisabilityGroupLabel.Text = "Группа инвалидности:";
            // 
            // DisabilityDetermOrderLabel
            // 
            this.DisabilityDetermOrderLabel.AutoSize = true;
            this.DisabilityDetermOrderLabel.Location = new System.Drawing.Point(12, 36);
            this.DisabilityDetermOrderLabel.Name = "DisabilityDetermOrderLabel";
            this.DisabilityDetermOrderLabel.Size = new System.Drawing.Size(201, 13);
            this.DisabilityDetermOrderLabel.TabIndex = 4;
            this.DisabilityDetermOrderLabel.Text = "Порядок установления инвалидности:";
            // 
            // StartDisabilityDateLabel
            // 
            this.StartDisabilityDateLabel.AutoSize = true;
            this.StartDisabilityDateLabel.Location = new System.Drawing.Point(12, 61);
            this.StartDisabilityDateLabel.Name = "StartDisabilityDateLabel";
            this.StartDisabilityDateLabel.Size = new System.Drawing.Size(220, 13);
            this.StartDisabilityDateLabel.TabIndex = 6;
            this.StartDisabilityDateLabel.Text = "Дата/время установления инвалидности:";
            // 
            // EndDisabilityDateLabel
            // 
            this.EndDisabilityDateLabel.AutoSize = true;
            this.EndDisabilityDateLabel.Location = new System.Drawing.Point(12, 86);
            this.EndDisabilityDateLabel.Name = "EndDisabilityDateLabel";
            this.EndDisabilityDateLabel.Size = new System.Drawing.Size(276, 13);
            this.EndDisabilityDateLabel.TabIndex = 8;
            this.EndDisabilityDateLabel.Text = "Дата/время, до которой установлена инвалидность:";
            // 
            // DisabilityCauseLabel
            // 
            this.DisabilityCauseLabel.AutoSize = true;
            this.DisabilityCauseLabel.Location = new System.Drawing.Point(12, 110);
            this.DisabilityCauseLabel.Name = "DisabilityCauseLabel";
            this.DisabilityCauseLabel.Size = new System.Drawing.Size(127, 13);
            this.DisabilityCauseLabel.TabIndex = 12;
            this.DisabilityCauseLabel.Text = "Причина инвалидности:";
            // 
            // DisabilityGroupVCLibLinkBox
            // 
            this.DisabilityGroupVCLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles) (((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.DisabilityGroupVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.DisabilityGroupVCLibLinkBox.EnteredText = "";
            this.DisabilityGroupVCLibLinkBox.Location = new System.Drawing.Point(294, 8);
            this.DisabilityGroupVCLibLinkBox.Name = "DisabilityGroupVCLibLinkBox";
            this.DisabilityGroupVCLibLinkBox.Size = new System.Drawing.Size(254, 20);
            this.DisabilityGroupVCLibLinkBox.TabIndex = 0;
            // 
            // DisabilityDetermOrderVCLibLinkBox
            // 
            this.DisabilityDetermOrderVCLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles) (((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.DisabilityDetermOrderVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.DisabilityDetermOrderVCLibLinkBox.EnteredText = "";
            this.DisabilityDetermOrderVCLibLinkBox.Location = new System.Drawing.Point(294, 34);
            this.DisabilityDetermOrderVCLibLinkBox.Name = "DisabilityDetermOrderVCLibLinkBox";
            this.DisabilityDetermOrderVCLibLinkBox.Size = new System.Drawing.Size(254, 20);
            this.DisabilityDetermOrderVCLibLinkBox.TabIndex = 1;
            // 
            // DisabilityCauseVCLibLinkBox
            // 
            this.DisabilityCauseVCLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles) (((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.DisabilityCauseVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.DisabilityCauseVCLibLinkBox.EnteredText = "";
            this.DisabilityCauseVCLibLinkBox.Location = new System.Drawing.Point(294, 108);
            this.DisabilityCauseVCLibLinkBox.Name = "DisabilityCauseVCLibLinkBox";
            this.DisabilityCauseVCLibLinkBox.Size = new System.Drawing.Size(254, 20);
            this.DisabilityCauseVCLibLinkBox.TabIndex = 4;
            this.DisabilityCauseVCLibLinkBox.OnEdited += new System.EventHandler(this.DisabilityCauseVCLibLinkBox_OnEdited);
            // 
            // StartDisabilityDateVCLibDateBox
            // 
            this.StartDisabilityDateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.StartDisabilityDateVCLibDateBox.EditTextInShortDateFromat = true;
            this.StartDisabilityDateVCLibDateBox.Location = new System.Drawing.Point(294, 58);
            this.StartDisabilityDateVCLibDateBox.Name = "StartDisabilityDateVCLibDateBox";
            this.StartDisabilityDateVCLibDateBox.Size = new System.Drawing.Size(150, 20);
            this.StartDisabilityDateVCLibDateBox.TabIndex = 2;
            // 
            // EndDisabilityDateVCLibDateBox
            // 
            this.EndDisabilityDateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.EndDisabilityDateVCLibDateBox.EditTextInShortDateFromat = true;
            this.EndDisabilityDateVCLibDateBox.Location = new System.Drawing.Point(294, 83);
            this.EndDisabilityDateVCLibDateBox.Name = "EndDisabilityDateVCLibDateBox";
            this.EndDisabilityDateVCLibDateBox.Size = new System.Drawing.Size(150, 20);
            this.EndDisabilityDateVCLibDateBox.TabIndex = 3;
            // 
            // DisabilityTermLabel
            // 
            this.DisabilityTermLabel.AutoSize = true;
            this.DisabilityTermLabel.Location = new System.Drawing.Point(12, 162);
            this.DisabilityTermLabel.Name = "DisabilityTermLabel";
            this.DisabilityTermLabel.Size = new System.Drawing.Size(240, 13);
            this.DisabilityTermLabel.TabIndex = 12;
            this.DisabilityTermLabel.Text = "Срок, на который установлена инвалидность:";
            // 
            // DisabilityTermVCLibLinkBox
            // 
            this.DisabilityTermVCLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles) (((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.DisabilityTermVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.DisabilityTermVCLibLinkBox.EnteredText = "";
            this.DisabilityTermVCLibLinkBox.Location = new System.Drawing.Point(294, 160);
            this.DisabilityTermVCLibLinkBox.Name = "DisabilityTermVCLibLinkBox";
            this.DisabilityTermVCLibLinkBox.Size = new System.Drawing.Size(254, 20);
            this.DisabilityTermVCLibLinkBox.TabIndex = 6;
            // 
            // AllPrevDisabPeriodLabel
            // 
            this.AllPrevDisabPeriodLabel.Location = new System.Drawing.Point(12, 180);
            this.AllPrevDisabPeriodLabel.Name = "AllPrevDisabPeriodLabel";
            this.AllPrevDisabPeriodLabel.Size = new System.Drawing.Size(276, 33);
            this.AllPrevDisabPeriodLabel.TabIndex = 12;
            this.AllPrevDisabPeriodLabel.Text = "Период, в течение которого гражданин находился на инвалидности на момент направле" +
                                                "ния на МСЭ:";
            // 
            // AllPrevDisabPeriodVCLibLinkBox
            // 
            this.AllPrevDisabPeriodVCLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles) (((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.AllPrevDisabPeriodVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.AllPrevDisabPeriodVCLibLinkBox.EnteredText = "";
            this.AllPrevDisabPeriodVCLibLinkBox.Location = new System.Drawing.Point(294, 185);
            this.AllPrevDisabPeriodVCLibLinkBox.Name = "AllPrevDisabPeriodVCLibLinkBox";
            this.AllPrevDisabPeriodVCLibLinkBox.Size = new System.Drawing.Size(254, 20);
            this.AllPrevDisabPeriodVCLibLinkBox.TabIndex = 7;
            // 
            // DisabilityCauseTextDbcTextBox
            // 
            this.DisabilityCauseTextDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles) (((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.DisabilityCauseTextDbcTextBox.ForceReadOnly = true;
            this.DisabilityCauseTextDbcTextBox.Location = new System.Drawing.Point(294, 133);
            this.DisabilityCauseTextDbcTextBox.Name = "DisabilityCauseTextDbcTextBox";
            this.DisabilityCauseTextDbcTextBox.Size = new System.Drawing.Size(254, 20);
            this.DisabilityCauseTextDbcTextBox.TabIndex = 5;
            // 
            // DisabilityCauseTextLabel
            // 
            this.DisabilityCauseTextLabel.AutoSize = true;
            this.DisabilityCauseTextLabel.Location = new System.Drawing.Point(12, 136);
            this.DisabilityCauseTextLabel.Name = "DisabilityCauseTextLabel";
            this.DisabilityCauseTextLabel.Size = new System.Drawing.Size(278, 13);
            this.DisabilityCauseTextLabel.TabIndex = 17;
            this.DisabilityCauseTextLabel.Text = "Причина инвалидности (формулир. в свобод. форме):";
            // 
            // CdaMseReferralSocanamDisabilityForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.DisabilityCauseTextDbcTextBox);
            this.Controls.Add(this.EndDisabilityDateVCLibDateBox);
            this.Controls.Add(this.StartDisabilityDateVCLibDateBox);
            this.Controls.Add(this.DisabilityGroupVCLibLinkBox);
            this.Controls.Add(this.DisabilityDetermOrderVCLibLinkBox);
            this.Controls.Add(this.AllPrevDisabPeriodVCLibLinkBox);
            this.Controls.Add(this.DisabilityTermVCLibLinkBox);
            this.Controls.Add(this.DisabilityCauseVCLibLinkBox);
            this.Controls.Add(this.DisabilityGroupLabel);
            this.Controls.Add(this.DisabilityDetermOrderLabel);
            this.Controls.Add(this.StartDisabilityDateLabel);
            this.Controls.Add(this.EndDisabilityDateLabel);
            this.Controls.Add(this.AllPrevDisabPeriodLabel);
            this.Controls.Add(this.DisabilityTermLabel);
            this.Controls.Add(this.DisabilityCauseLabel);
            this.Controls.Add(this.DisabilityCauseTextLabel);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.MinimumSize = new System.Drawing.Size(561, 215);
            this.Name = "CdaMseReferralSocanamDisabilityForm";
            this.Size = new System.Drawing.Size(561, 215);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
