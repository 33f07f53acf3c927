/*
 * Provides an editing panel for one CDA_DOCINFO_PAST_INFECTIOUS_DISEASE object: a date box and a
 * link box, each bound to one of its attributes. CustomInitControls binds the two controls, and
 * GetRequiredAttributes asks for two values on the parent report section. The link box's selection
 * handler reads those two values to decide which EHR_RUS_MKB308 records are offered. The designer
 * code fixes the panel's height at 67 pixels.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using PriteTra;
using PriteTra.Expression;
using PriteTra.UI;
using PriteTra.UI.Common;
using AKUZ.Entities;
using EHR.Entities;

namespace AKUZ.Client {
    public class CdaDocinfoPastInfectiousDiseaseForm : AKUZDataForm {
        /// <summary>
        /// Designer container; it is disposed in Dispose only when it was created.
        /// </summary>
        private IContainer components;
        private VCLibDateBox DateIllnessVCLibDateBox;
        private VCLibLinkBox EhrRusMkb308VCLibLinkBox;
        private Label DateIllnessLabel;
        private Label EhrRusMkb308Label;

        /// <summary>
        /// Casts the base form's current object, so an object of any other type throws
        /// InvalidCastException here.
        /// </summary>
        private CDA_DOCINFO_PAST_INFECTIOUS_DISEASE CdaDocinfoPastInfectiousDisease {
            get { return (CDA_DOCINFO_PAST_INFECTIOUS_DISEASE)DataObjectAtPath; }
        }

        public CdaDocinfoPastInfectiousDiseaseForm() {
            InitializeComponent();
        }

        /// <summary>
        /// Each control is given its attribute path first and only then passed to Connect, binding
        /// it to that attribute of the current object.
        /// </summary>
        protected override void CustomInitControls() {
            this.DateIllnessVCLibDateBox.SetDataPath(CDA_DOCINFO_PAST_INFECTIOUS_DISEASE.siaDateIllness);
            this.Connect(this.DateIllnessVCLibDateBox);
            this.EhrRusMkb308VCLibLinkBox.SetDataPath(CDA_DOCINFO_PAST_INFECTIOUS_DISEASE.sipEhrRusMkb308);
            this.Connect(this.EhrRusMkb308VCLibLinkBox);
        }

        /// <summary>
        /// Adds the parent section's EHR_RUS_PRF26 IdEHR and its JobProfile flag to the base paths,
        /// since these are exactly the values EhrRusMkb308VCLibLinkBox_OnSelecting reads.
        /// </summary>
        public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context) {
            PathsCollection required = base.GetRequiredAttributes(context);
            required.Add(new Path(
                CDA_DOCINFO_PAST_INFECTIOUS_DISEASE.sipCdaSectionDocinfoReportResultsForElmk,
                CDA_SECTION_DOCINFO_REPORT_FOR_ELMK.sipEhrRusPrf26,
                EHR_RUS_PRF26.siaIdEHR
            ));
            required.Add(new Path(
                CDA_DOCINFO_PAST_INFECTIOUS_DISEASE.sipCdaSectionDocinfoReportResultsForElmk,
                CDA_SECTION_DOCINFO_REPORT_FOR_ELMK.siaJobProfile
            ));
            return required;
        }

        /// <summary>
        /// Runs when the link box starts a selection and rebuilds its HiddenFilter from scratch
        /// each time, so changes to the parent section take effect on the next selection.
        /// </summary>
        private void EhrRusMkb308VCLibLinkBox_OnSelecting(object sender, EventArgs e) {
            // Criteria is built with ConditionType.Or, so each criterion added below widens the
            // set of allowed IdEHR values rather than narrowing it.
            Criteria criteria = new Criteria(ConditionType.Or);
            // The ranges 73–82 and 499–505 are allowed in every case, including when no
            // EHR_RUS_PRF26 is set.
            criteria.Add(new Criterion(EHR_RUS_MKB308.siaIdEHR, new ConstOperand(new int[] { 73, 82 }), CriterionOperator.Between));
            criteria.Add(new Criterion(EHR_RUS_MKB308.siaIdEHR, new ConstOperand(new int[] { 499, 505 }), CriterionOperator.Between));

            EHR_RUS_PRF26 prf = CdaDocinfoPastInfectiousDisease.CdaSectionDocinfoReportResultsForElmk.EhrRusPrf26;
            // With no EHR_RUS_PRF26 record, or an IdEHR outside 211–214, only the two base ranges
            // remain.
            if (prf != null) {
                switch (prf.IdEHR.Value) {
                    // For 211 the three single values 8, 522 and 523 are always added; the four
                    // ranges from 84 up to 113 and the range 139–144 are added only when
                    // JobProfile is set and true.
                    case 211: {
                            criteria.Add(new Criterion(EHR_RUS_MKB308.siaIdEHR, new ConstOperand(8), CriterionOperator.Equal));
                            criteria.Add(new Criterion(EHR_RUS_MKB308.siaIdEHR, new ConstOperand(522), CriterionOperator.Equal));
                            criteria.Add(new Criterion(EHR_RUS_MKB308.siaIdEHR, new ConstOperand(523), CriterionOperator.Equal));
                            // IsNull is checked before Value, so an unset JobProfile behaves like
                            // false.
                            if (!CdaDocinfoPastInfectiousDisease.CdaSectionDocinfoReportResultsForElmk.JobProfile.IsNull && CdaDocinfoPastInfectiousDisease.CdaSectionDocinfoReportResultsForElmk.JobProfile.Value) {
                                criteria.Add(new Criterion(EHR_RUS_MKB308.siaIdEHR, new ConstOperand(new int[] { 84, 92 }), CriterionOperator.Between));
                                criteria.Add(new Criterion(EHR_RUS_MKB308.siaIdEHR, new ConstOperand(new int[] { 94, 97 }), CriterionOperator.Between));
                                criteria.Add(new Criterion(EHR_RUS_MKB308.siaIdEHR, new ConstOperand(new int[] { 99, 107 }), CriterionOperator.Between));
                                criteria.Add(new Criterion(EHR_RUS_MKB308.siaIdEHR, new ConstOperand(new int[] { 109, 113 }), CriterionOperator.Between));
                                criteria.Add(new Criterion(EHR_RUS_MKB308.siaIdEHR, new ConstOperand(new int[] { 139, 144 }), CriterionOperator.Between));
                            }
                            break;
                        }

                    // Same as 211 with the job profile set, minus the 139–144 range and without
                    // depending on JobProfile.
                    case 212: {
                            criteria.Add(new Criterion(EHR_RUS_MKB308.siaIdEHR, new ConstOperand(8), CriterionOperator.Equal));
                            criteria.Add(new Criterion(EHR_RUS_MKB308.siaIdEHR, new ConstOperand(522), CriterionOperator.Equal));
                            criteria.Add(new Criterion(EHR_RUS_MKB308.siaIdEHR, new ConstOperand(523), CriterionOperator.Equal));
                            criteria.Add(new Criterion(EHR_RUS_MKB308.siaIdEHR, new ConstOperand(new int[] { 84, 92 }), CriterionOperator.Between));
                            criteria.Add(new Criterion(EHR_RUS_MKB308.siaIdEHR, new ConstOperand(new int[] { 94, 97 }), CriterionOperator.Between));
                            criteria.Add(new Criterion(EHR_RUS_MKB308.siaIdEHR, new ConstOperand(new int[] { 99, 107 }), CriterionOperator.Between));
                            criteria.Add(new Criterion(EHR_RUS_MKB308.siaIdEHR, new ConstOperand(new int[] { 109, 113 }), CriterionOperator.Between));
                            break;
                        }

                    // Drops the single value 8, keeps 522 and 523 and the four ranges, and adds
                    // 483–487 and 582–587.
                    case 213: {
                            criteria.Add(new Criterion(EHR_RUS_MKB308.siaIdEHR, new ConstOperand(522), CriterionOperator.Equal));
                            criteria.Add(new Criterion(EHR_RUS_MKB308.siaIdEHR, new ConstOperand(523), CriterionOperator.Equal));
                            criteria.Add(new Criterion(EHR_RUS_MKB308.siaIdEHR, new ConstOperand(new int[] { 84, 92 }), CriterionOperator.Between));
                            criteria.Add(new Criterion(EHR_RUS_MKB308.siaIdEHR, new ConstOperand(new int[] { 94, 97 }), CriterionOperator.Between));
                            criteria.Add(new Criterion(EHR_RUS_MKB308.siaIdEHR, new ConstOperand(new int[] { 99, 107 }), CriterionOperator.Between));
                            criteria.Add(new Criterion(EHR_RUS_MKB308.siaIdEHR, new ConstOperand(new int[] { 109, 113 }), CriterionOperator.Between));
                            criteria.Add(new Criterion(EHR_RUS_MKB308.siaIdEHR, new ConstOperand(new int[] { 483, 487 }), CriterionOperator.Between));
                            criteria.Add(new Criterion(EHR_RUS_MKB308.siaIdEHR, new ConstOperand(new int[] { 582, 587 }), CriterionOperator.Between));
                            break;
                        }

                    // Only the four ranges from 84 to 113 are added.
                    case 214: {
                            criteria.Add(new Criterion(EHR_RUS_MKB308.siaIdEHR, new ConstOperand(new int[] { 84, 92 }), CriterionOperator.Between));
                            criteria.Add(new Criterion(EHR_RUS_MKB308.siaIdEHR, new ConstOperand(new int[] { 94, 97 }), CriterionOperator.Between));
                            criteria.Add(new Criterion(EHR_RUS_MKB308.siaIdEHR, new ConstOperand(new int[] { 99, 107 }), CriterionOperator.Between));
                            criteria.Add(new Criterion(EHR_RUS_MKB308.siaIdEHR, new ConstOperand(new int[] { 109, 113 }), CriterionOperator.Between));
                            break;
                        }
                }
            }

            // Replaces any filter set on a previous selection.
            this.EhrRusMkb308VCLibLinkBox.HiddenFilter = criteria;
        }

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Tab order runs date label, date box, code label, link box; the link box's OnSelecting is
        /// wired here, and equal minimum and maximum heights of 67 let the panel resize only in
        /// width.
        /// </summary>
        private void InitializeComponent() {
            this.DateIllnessLabel = new Label();
            this.EhrRusMkb308Label = new Label();
            this.DateIllnessVCLibDateBox = new VCLibDateBox();
            this.EhrRusMkb308VCLibLinkBox = new VCLibLinkBox();
            ((ISupportInitialize)(this.errorProvider)).BeginInit();
            ((ISupportInitialize)(this.presetProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // DateIllnessLabel
            // 
            this.DateIllnessLabel.AutoSize = true;
            this.DateIllnessLabel.BackColor = Color.Transparent;
            this.DateIllnessLabel.Location = new Point(12, 10);
            this.DateIllnessLabel.Name = "DateIllnessLabel";
            this.DateIllnessLabel.Size = new Size(185, 13);
            this.DateIllnessLabel.TabIndex = 0;
            this.DateIllnessLabel.Text = "Дата перенесенного заболевания:";
            // 
            // EhrRusMkb308Label
            // 
            this.EhrRusMkb308Label.AutoSize = true;
            this.EhrRusMkb308Label.BackColor = Color.Transparent;
            this.EhrRusMkb308Label.Location = new Point(12, 35);
            this.EhrRusMkb308Label.Name = "EhrRusMkb308Label";
            this.EhrRusMkb308Label.Size = new Size(85, 13);
            this.EhrRusMkb308Label.TabIndex = 2;
            this.EhrRusMkb308Label.Text = "Код по МКБ-10:";
            // 
            // DateIllnessVCLibDateBox
            // 
            this.DateIllnessVCLibDateBox.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.DateIllnessVCLibDateBox.BorderStyle = BorderStyle.FixedSingle;
            this.DateIllnessVCLibDateBox.EditTextInShortDateFromat = true;
            this.DateIllnessVCLibDateBox.Location = new Point(240, 10);
            this.DateIllnessVCLibDateBox.Name = "DateIllnessVCLibDateBox";
            this.DateIllnessVCLibDateBox.Size = new Size(224, 20);
            this.DateIllnessVCLibDateBox.TabIndex = 1;
            // 
            // EhrRusMkb308VCLibLinkBox
            // 
            this.EhrRusMkb308VCLibLinkBox.AllowDrop = true;
            this.EhrRusMkb308VCLibLinkBox.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.EhrRusMkb308VCLibLinkBox.BorderStyle = BorderStyle.FixedSingle;
            this.EhrRusMkb308VCLibLinkBox.EnteredText = "";
            this.EhrRusMkb308VCLibLinkBox.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold);
            this.EhrRusMkb308VCLibLinkBox.Location = new Point(240, 35);
            this.EhrRusMkb308VCLibLinkBox.Name = "EhrRusMkb308VCLibLinkBox";
            this.EhrRusMkb308VCLibLinkBox.Size = new Size(224, 20);
            this.EhrRusMkb308VCLibLinkBox.TabIndex = 3;
            this.EhrRusMkb308VCLibLinkBox.OnSelecting += new EventHandler(this.EhrRusMkb308VCLibLinkBox_OnSelecting);
            // 
            // CdaDocinfoPastInfectiousDiseaseForm
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.BackgroundImage = Properties.Resources.blueCDAFormFon;
            this.Controls.Add(this.DateIllnessLabel);
            this.Controls.Add(this.DateIllnessVCLibDateBox);
            this.Controls.Add(this.EhrRusMkb308Label);
            this.Controls.Add(this.EhrRusMkb308VCLibLinkBox);
            this.FetchMode = FetchMode.None;
            this.MaximumSize = new Size(640, 67);
            this.MinimumSize = new Size(0, 67);
            this.Name = "CdaDocinfoPastInfectiousDiseaseForm";
            this.Size = new Size(490, 67);
            ((ISupportInitialize)(this.errorProvider)).EndInit();
            ((ISupportInitialize)(this.presetProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
