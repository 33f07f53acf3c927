/*
 * Edits one procedure result within a CDA MSE referral: date, results text, research and
 * performer, plus a link to a doctor post. CustomInitControls binds the fields and limits the
 * doctor list to resources of LocalConfiguration.LpuMain that are valid on the referral's issue
 * date, or on the configuration date when none is set. Picking a doctor runs the OnEdited handler,
 * which overwrites Research and Performer from the chosen post and refreshes both boxes.
 */
namespace AKUZ.Client
{
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;
    using AKUZ.Common;
    using AKUZ.Entities;
    
    using PriteTra;
    using PriteTra.Adapters;
    using PriteTra.Common;
    using PriteTra.Common.Data;
    using PriteTra.Common.Fields;
    using PriteTra.Diagnostics;
    using PriteTra.Diagnostics.Logging;
    using PriteTra.Exceptions;
    using PriteTra.ExceptionHandlers;
    using PriteTra.Expression;
    using PriteTra.Interactions;
    using PriteTra.Interfaces;
    using PriteTra.Progressing;
    using PriteTra.Providers.Interfaces;
    using PriteTra.UI;
    using PriteTra.UI.Common;
    using PriteTra.Utilities;
    using PriteTra.WinForms.Common;
    using LocalConfiguration = AKUZ.Entities.LocalConfiguration;
    
    
    /// <summary>
    /// Форма данных о результатах выполнения медицинских процедур для направления на МСЭ в формате CDA
    /// </summary>
    public class CdaMseReferralProcResconsForm : AKUZ.Client.AKUZDataForm
    {
        private System.ComponentModel.IContainer components;

        public CdaMseReferralProcResconsForm()
        {
            InitializeComponent();
        }
        
        /// <summary>
        /// Casts DataObjectAtPath; CustomInitControls and the edit handler both reach the record
        /// and its parent referral through it.
        /// </summary>
        private CDA_MSE_REFERRAL_PROC_RESCONS CdaMseReferralProcRescons
        {
            get
            {
                return (CDA_MSE_REFERRAL_PROC_RESCONS)DataObjectAtPath;
            }
        }
        
        // \cond VCLibServerSide
        #region Code for developer
        protected override void CustomInitControls()
        {
            DateVCLibDateBox.SetDataPath(CDA_MSE_REFERRAL_PROC_RESCONS.siaDate);
            Connect(DateVCLibDateBox);
            
            ResearchDbcTextBox.SetDataPath(CDA_MSE_REFERRAL_PROC_RESCONS.siaResearch);
            Connect(ResearchDbcTextBox);
            
            ResultsDbcTextBox.SetDataPath(CDA_MSE_REFERRAL_PROC_RESCONS.siaResults);
            Connect(ResultsDbcTextBox);
            
            PerformerDbcTextBox.SetDataPath(CDA_MSE_REFERRAL_PROC_RESCONS.siaPerformer);
            Connect(PerformerDbcTextBox);
            
            LpuDoctorVCLibLinkBox.SetDataPath(CDA_MSE_REFERRAL_PROC_RESCONS.sipLpuDoctor);
            
            Criteria criteria = new Criteria();
            // Follows RESOURCE to its division, that division's branch and the branch's LpuMain,
            // keeping only resources where that equals LocalConfiguration.LpuMain.
            criteria.Add(new Criterion(new Path(RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.sipLpuMain), new BaseObjectOperand(LocalConfiguration.LpuMain)));
            DateTime dateTime;
            // The referral is reached through the procedure section; the as cast leaves the
            // variable null when the scoporg section is empty or of another type.
            CDA_MSE_REFERRAL_SECTION_SCOPORG cdaMseReferralSectionScoporg = CdaMseReferralProcRescons.CdaMseReferralSectionProc.CdaMseReferral.GetAttribute(CDA_MSE_REFERRAL.silCdaMseReferralSectionScoporg) as CDA_MSE_REFERRAL_SECTION_SCOPORG;
            // Use the section's issue date when present; otherwise fall back to
            // LocalConfiguration.GetDateTime().
            if ((cdaMseReferralSectionScoporg != null && !cdaMseReferralSectionScoporg.IssueDate.IsNull))
            {
                dateTime = cdaMseReferralSectionScoporg.IssueDate.Value;
            }
            else
            {
                dateTime = LocalConfiguration.GetDateTime();
            }
            // With the Or group below this makes an inclusive window, DateBegin <= D and (DateEnd
            // null or DateEnd >= D): a resource ending on D matches, one ending the day before D
            // does not.
            criteria.Add(new Criterion(RESOURCE.siaDateBegin, new ConstOperand(dateTime), CriterionOperator.LessOrEqual));
            Criteria criteriaDateEnd = new Criteria(ConditionType.Or);
            criteriaDateEnd.Add(new Criterion(RESOURCE.siaDateEnd, new ConstOperand(null)));
            criteriaDateEnd.Add(new Criterion(RESOURCE.siaDateEnd, new ConstOperand(dateTime), CriterionOperator.GreaterOrEqual));
            criteria.Add(criteriaDateEnd);
            
            // The edit handler later reads the speciality, post type and worker names, so they are
            // fetched with each candidate.
            PathsCollection attrs = new PathsCollection();
            attrs.Add(new Path(RESOURCE.sipSpeciality, SPECIALITY.siaName));
            attrs.Add(new Path(RESOURCE.sipPostType, POST_TYPE.siaName));
            attrs.Add(new Path(POST.sipWorker, WORKER.siaFIO));
            LpuDoctorVCLibLinkBox.FetchAttributes = attrs;
            
            LpuDoctorVCLibLinkBox.HiddenFilter = criteria;
            Connect(LpuDoctorVCLibLinkBox);
        }
        #endregion Code for developer
        // \endcond

        public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
        {
            // Adds to the base paths rather than replacing them; both added paths run through the
            // selected doctor link.
            PathsCollection result = base.GetRequiredAttributes(context);
            result.Add(new Path(CDA_MSE_REFERRAL_PROC_RESCONS.sipLpuDoctor, RESOURCE.sipSpeciality, SPECIALITY.siaName));
            result.Add(new Path(CDA_MSE_REFERRAL_PROC_RESCONS.sipLpuDoctor, POST.sipWorker, WORKER.siaFIO));
            return result;
        }
        
        // \cond VCLibClientSide
        #region Handlers
        private void LpuDoctorVCLibLinkBox_OnEdited(object sender, EventArgs e)
        {
            // The as cast yields null when the link is cleared or holds a non-POST; Research and
            // Performer then keep their earlier values.
            POST lpuDoctor = CdaMseReferralProcRescons.GetAttribute(CDA_MSE_REFERRAL_PROC_RESCONS.sipLpuDoctor) as POST;
            if (lpuDoctor != null)
            {
                this.CdaMseReferralProcRescons.Research.Value = lpuDoctor.Speciality.Name.Value;
                // Performer becomes the post type name, a space, then the FIO: post type P and FIO
                // F give "P F". Text the user typed into either field is overwritten.
                this.CdaMseReferralProcRescons.Performer.Value = lpuDoctor.PostType.Name.Value + " " + lpuDoctor.Worker.FIO.Value;
                // Values are written to the entity directly, not through the boxes, so each box is
                // refreshed to show them.
                ResearchDbcTextBox.RefreshData();
                PerformerDbcTextBox.RefreshData();
            }
        }
        #endregion Handlers
        // \endcond

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // InitializeComponent never assigns components, so this null check keeps disposal from
            // throwing.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        
        // \cond VCLibClientSide
        #region Designer created code
        /// <summary>
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.DateLabel = new System.Windows.Forms.Label();
            this.ResearchLabel = new System.Windows.Forms.Label();
            this.ResultsLabel = new System.Windows.Forms.Label();
            this.PerformerLabel = new System.Windows.Forms.Label();
            this.DateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.ResearchDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.ResultsDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.PerformerDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.LpuDoctorVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.LpuDoctorLabel = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // DateLabel
            // 
            this.DateLabel.AutoSize = true;
            this.DateLabel.Location = new System.Drawing.Point(13, 11);
            this.DateLabel.Name = "DateLabel";
            this.DateLabel.Size = new System.Drawing.Size(36, 13);
            this.DateLabel.TabIndex = 2;
            this.DateLabel.Text = "Дата:";
            // 
            // ResearchLabel
            // 
            this.ResearchLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ResearchLabel.AutoSize = true;
            this.ResearchLabel.Location = new System.Drawing.Point(13, 244);
            this.ResearchLabel.Name = "ResearchLabel";
            this.ResearchLabel.Size = new System.Drawing.Size(88, 13);
            this.ResearchLabel.TabIndex = 4;
            this.ResearchLabel.Text = "Специальность:";
            // 
            // ResultsLabel
            // 
            this.ResultsLabel.AutoSize = true;
            this.ResultsLabel.Location = new System.Drawing.Point(13, 37);
            this.ResultsLabel.Name = "ResultsLabel";
            this.ResultsLabel.Size = new System.Drawing.Size(70, 13);
            this.ResultsLabel.TabIndex = 6;
            this.ResultsLabel.Text = "Результаты:";
            // 
            // PerformerLabel
            // 
            this.PerformerLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.PerformerLabel.AutoSize = true;
            this.PerformerLabel.Location = new System.Drawing.Point(13, 270);
            this.PerformerLabel.Name = "PerformerLabel";
            this.PerformerLabel.Size = new System.Drawing.Size(77, 13);
            this.PerformerLabel.TabIndex = 8;
            this.PerformerLabel.Text = "Исполнитель:";
            // 
            // DateVCLibDateBox
            // 
            this.DateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.DateVCLibDateBox.EditTextInShortDateFromat = true;
            this.DateVCLibDateBox.Location = new System.Drawing.Point(106, 9);
            this.DateVCLibDateBox.Name = "DateVCLibDateBox";
            this.DateVCLibDateBox.Size = new System.Drawing.Size(120, 20);
            this.DateVCLibDateBox.TabIndex = 0;
            // 
            // ResearchDbcTextBox
            // 
            this.ResearchDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ResearchDbcTextBox.Location = new System.Drawing.Point(106, 241);
            this.ResearchDbcTextBox.Name = "ResearchDbcTextBox";
            this.ResearchDbcTextBox.Size = new System.Drawing.Size(264, 20);
            this.ResearchDbcTextBox.TabIndex = 3;
            // 
            // ResultsDbcTextBox
            // 
            this.ResultsDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ResultsDbcTextBox.Location = new System.Drawing.Point(106, 34);
            this.ResultsDbcTextBox.Multiline = true;
            this.ResultsDbcTextBox.Name = "ResultsDbcTextBox";
            this.ResultsDbcTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.ResultsDbcTextBox.Size = new System.Drawing.Size(265, 175);
            this.ResultsDbcTextBox.TabIndex = 1;
            // 
            // PerformerDbcTextBox
            // 
            this.PerformerDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.PerformerDbcTextBox.Location = new System.Drawing.Point(106, 268);
            this.PerformerDbcTextBox.Name = "PerformerDbcTextBox";
            this.PerformerDbcTextBox.Size = new System.Drawing.Size(264, 20);
            this.PerformerDbcTextBox.TabIndex = 4;
            // 
            // LpuDoctorVCLibLinkBox
            // 
            this.LpuDoctorVCLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.LpuDoctorVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.LpuDoctorVCLibLinkBox.EnteredText = "";
            this.LpuDoctorVCLibLinkBox.Location = new System.Drawing.Point(106, 215);
            this.LpuDoctorVCLibLinkBox.Name = "LpuDoctorVCLibLinkBox";
            this.LpuDoctorVCLibLinkBox.Size = new System.Drawing.Size(265, 20);
            this.LpuDoctorVCLibLinkBox.TabIndex = 2;
            this.LpuDoctorVCLibLinkBox.OnEdited += new System.EventHandler(this.LpuDoctorVCLibLinkBox_OnEdited);
            // 
            // LpuDoctorLabel
            // 
            this.LpuDoctorLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.LpuDoctorLabel.AutoSize = true;
            this.LpuDoctorLabel.Location = new System.Drawing.Point(13, 218);
            this.LpuDoctorLabel.Name = "LpuDoctorLabel";
            this.LpuDoctorLabel.Size = new System.Drawing.Size(54, 13);
            this.LpuDoctorLabel.TabIndex = 11;
            this.LpuDoctorLabel.Text = "Врач МО:";
            // 
            // CdaMseReferralProcResconsForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.LpuDoctorLabel);
            this.Controls.Add(this.LpuDoctorVCLibLinkBox);
            this.Controls.Add(this.DateLabel);
            this.Controls.Add(this.DateVCLibDateBox);
            this.Controls.Add(this.ResearchLabel);
            this.Controls.Add(this.ResearchDbcTextBox);
            this.Controls.Add(this.ResultsLabel);
            this.Controls.Add(this.ResultsDbcTextBox);
            this.Controls.Add(this.PerformerLabel);
            this.Controls.Add(this.PerformerDbcTextBox);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.MinimumSize = new System.Drawing.Size(381, 297);
            this.Name = "CdaMseReferralProcResconsForm";
            this.Size = new System.Drawing.Size(381, 297);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
        // \endcond

        private PriteTra.UI.VCLibDateBox DateVCLibDateBox;
        private PriteTra.UI.DbcTextBox ResearchDbcTextBox;
        private PriteTra.UI.DbcTextBox ResultsDbcTextBox;
        private PriteTra.UI.DbcTextBox PerformerDbcTextBox;
        private System.Windows.Forms.Label DateLabel;
        private System.Windows.Forms.Label ResearchLabel;
        private System.Windows.Forms.Label ResultsLabel;
        private System.Windows.Forms.Label PerformerLabel;
        /// <summary>
        /// Its OnEdited event is wired to LpuDoctorVCLibLinkBox_OnEdited in InitializeComponent.
        /// </summary>
        private VCLibLinkBox LpuDoctorVCLibLinkBox;
        private System.Windows.Forms.Label LpuDoctorLabel;
    }
}
