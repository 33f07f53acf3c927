/*
 * A WinForms data form for editing one CDA_MSE_REFERRAL_DGN_DIAGNOSIS record. CustomInitControls
 * binds a diagnosis-type picker, a code picker and two text boxes to the record's attributes.
 * GetRequiredAttributes requests the type ids of every diagnosis in the same section. On its first
 * refresh, RefreshData uses those ids to decide whether another diagnosis already holds type id 1,
 * and the picker's OnSelecting handler then filters id 1. Choosing a code copies the code's name
 * into the description fields.
 */
using System;
using System.Windows.Forms;

namespace AKUZ.Client
{
    using System.ComponentModel;
    using AKUZ.Client;
    using AKUZ.Common;
    using AKUZ.Entities;
    using PriteTra;
    using PriteTra.Common;
    using PriteTra.Expression;
    using PriteTra.UI;
    using PriteTra.UI.Common;
    using System.Drawing;

    public class CdaMseReferralDgnDiagnosisForm : AKUZDataForm
    {
        #region Поля и свойства

        /// <summary>
        /// Set only during the first RefreshData and read by
        /// NosUnitsDiagTypesVCLibLinkBox_OnSelecting; nothing resets it to false.
        /// </summary>
        private bool excludeMainDisease;

        private IContainer components;
        private PriteTra.UI.VCLibLinkBox NosUnitsDiagTypesVCLibLinkBox;
        private PriteTra.UI.DbcTextBox DoctorDescDbcTextBox;
        private Label NosUnitsDiagTypesLabel;
        private Label DoctorDescLabel;
        private Label MkbCodeLabel;
        private PriteTra.UI.DbcTextBox DiagDescDbcTextBox;
        private Label DiagDescLabel;
        private EHR.Client.MKBCodeLinkBox MkbCodeMkbCodeLinkBox;

        /// <summary>
        /// The cast throws InvalidCastException if the form is bound to an object of another type.
        /// </summary>
        private CDA_MSE_REFERRAL_DGN_DIAGNOSIS CdaMseReferralDgnDiagnosis
        {
            get
            {
                return (CDA_MSE_REFERRAL_DGN_DIAGNOSIS)DataObjectAtPath;
            }
        }
        /// <summary>
        /// Limits the sibling scan in RefreshData to the first call, so later refreshes keep the
        /// flag from that first scan.
        /// </summary>
        private bool firstRefresh = true;

        #endregion

        #region Конструктор

        public CdaMseReferralDgnDiagnosisForm()
        {
            InitializeComponent();
        }

        #endregion

        #region Методы

        protected override void CustomInitControls()
        {
            NosUnitsDiagTypesVCLibLinkBox.SetDataPath(CDA_MSE_REFERRAL_DGN_DIAGNOSIS.sipNosUnitsDiagTypes);
            NosUnitsDiagTypesVCLibLinkBox.SetSearchAndDisplayPath(
                new Path(EHR.Entities.EHR_RUS_MK291QG5LN.siaNAME_088_488_551));

            // Picks the display text per row: if NAME_088_488_551 equals the empty string, NameEHR
            // is shown; otherwise NAME_088_488_551 itself is shown.
            Case nameCase = new Case().If(new Criterion(EHR.Entities.EHR_RUS_MK291QG5LN.siaNAME_088_488_551,
                    new ConstOperand(string.Empty)),
                EHR.Entities.EHR_RUS_MK291QG5LN.siaNameEHR).
                    Else(EHR.Entities.EHR_RUS_MK291QG5LN.siaNAME_088_488_551);

            NosUnitsDiagTypesVCLibLinkBox.DisplayLexem = nameCase;
            this.Connect(NosUnitsDiagTypesVCLibLinkBox);

            DoctorDescDbcTextBox.SetDataPath(CDA_MSE_REFERRAL_DGN_DIAGNOSIS.siaDoctorDesc);
            this.Connect(DoctorDescDbcTextBox);

            MkbCodeMkbCodeLinkBox.SetDataPath(
                CDA_MSE_REFERRAL_DGN_DIAGNOSIS.siaMkbCode);
            this.Connect(MkbCodeMkbCodeLinkBox);

            DiagDescDbcTextBox.SetDataPath(CDA_MSE_REFERRAL_DGN_DIAGNOSIS.siaDiagDesc);
            this.Connect(DiagDescDbcTextBox);
        }


        public override PathsCollection GetRequiredAttributes(
            RequiredAttributeContext context)
        {
            PathsCollection required = base.GetRequiredAttributes(context);

            // Walks up to the owning section and back down through all its diagnoses to each
            // type's IdEHR; the loop in RefreshData reads these values.
            required.Add(new Path(
                CDA_MSE_REFERRAL_DGN_DIAGNOSIS.sipCdaMseReferralSectionDgn,
                CDA_MSE_REFERRAL_SECTION_DGN.sicCdaMseReferralDgnDiagnosiss,
                CDA_MSE_REFERRAL_DGN_DIAGNOSIS.sipNosUnitsDiagTypes,
                EHR.Entities.EHR_RUS_MK291QG5LN.siaIdEHR));

            // The record's own type IdEHR, read by the first condition in RefreshData.
            required.Add(new Path(
                CDA_MSE_REFERRAL_DGN_DIAGNOSIS.sipNosUnitsDiagTypes,
                EHR.Entities.EHR_RUS_MK291QG5LN.siaIdEHR));

            return required;
        }

        public override void RefreshData()
        {
            // Runs the base refresh first, before the type ids are read.
            base.RefreshData();

            if (firstRefresh)
            {
                // The scan runs when the type is unset or its id is a value other than 1. It is
                // skipped when this record already has id 1, or when it has a type whose IdEHR is
                // null.
                if (CdaMseReferralDgnDiagnosis.NosUnitsDiagTypes == null ||
                    (!CdaMseReferralDgnDiagnosis.NosUnitsDiagTypes.IdEHR.IsNull &&
                    CdaMseReferralDgnDiagnosis.NosUnitsDiagTypes.IdEHR.Value != 1))
                {
                    // The loop also visits this record, which cannot match here, and it has no
                    // break: any one sibling with id 1 sets the flag.
                    foreach (CDA_MSE_REFERRAL_DGN_DIAGNOSIS diagnosis in
                        CdaMseReferralDgnDiagnosis.CdaMseReferralSectionDgn.CdaMseReferralDgnDiagnosiss)
                    {
                        if (diagnosis.NosUnitsDiagTypes != null &&
                            !diagnosis.NosUnitsDiagTypes.IdEHR.IsNull &&
                            diagnosis.NosUnitsDiagTypes.IdEHR.Value == 1)
                        {
                            excludeMainDisease = true;
                        }
                    }
                }

                firstRefresh = false;
            }
        }

        private void MkbCodeVCLibLinkBox_OnEdited(object sender, EventArgs e)
        {
            // SelectedObject is null when the code is cleared, which leads to the else branch.
            EHR.Entities.EHR_RUS_MKB308 mkb = (EHR.Entities.EHR_RUS_MKB308)MkbCodeMkbCodeLinkBox.SelectedObject;
            if (mkb != null)
            {
                // DiagDesc is always overwritten, while DoctorDesc is filled only when empty, so
                // text the doctor typed is kept.
                CdaMseReferralDgnDiagnosis.DiagDesc.Value = mkb.NameEHR.Value;
                if(CdaMseReferralDgnDiagnosis.DoctorDesc.IsEmpty)
                {
                    CdaMseReferralDgnDiagnosis.DoctorDesc.Value =
                        mkb.NameEHR.Value;
                    // The bound controls are refreshed by hand after the object is written so they
                    // show the new values.
                    DoctorDescDbcTextBox.RefreshData();
                }
                DiagDescDbcTextBox.RefreshData();
            }
            else
            {
                // Clearing the code empties DiagDesc but leaves DoctorDesc unchanged.
                CdaMseReferralDgnDiagnosis.DiagDesc.Value = null;
                DiagDescDbcTextBox.RefreshData();
            }
        }

        private void NosUnitsDiagTypesVCLibLinkBox_OnSelecting(object sender, EventArgs e)
        {
            // A fresh Criteria is built on each selection, so an empty filter is assigned when the
            // flag is false.
            Criteria hidden = new Criteria();
            if (excludeMainDisease)
            {
                // When the flag is set, a criterion comparing IdEHR with 1 is added to the
                // picker's hidden filter.
                hidden.Add(new Criterion(EHR.Entities.EHR_RUS_MK291QG5LN.siaIdEHR,
                    new ConstOperand(1), true));
            }
            NosUnitsDiagTypesVCLibLinkBox.HiddenFilter = hidden;
        }

        #endregion

        #region Сгенерированные методы

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Only container-held components are disposed here; the controls are handled by
            // base.Dispose.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Код из конструктора, созданный в конструкторе форм Windows

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.NosUnitsDiagTypesLabel = new System.Windows.Forms.Label();
            this.DoctorDescLabel = new System.Windows.Forms.Label();
            this.NosUnitsDiagTypesVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.DoctorDescDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.MkbCodeLabel = new System.Windows.Forms.Label();
            this.DiagDescDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.DiagDescLabel = new System.Windows.Forms.Label();
            this.MkbCodeMkbCodeLinkBox = new EHR.Client.MKBCodeLinkBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // NosUnitsDiagTypesLabel
            // 
            this.NosUnitsDiagTypesLabel.AutoSize = true;
            this.NosUnitsDiagTypesLabel.Location = new System.Drawing.Point(8, 11);
            this.NosUnitsDiagTypesLabel.Name = "NosUnitsDiagTypesLabel";
            this.NosUnitsDiagTypesLabel.Size = new System.Drawing.Size(210, 13);
            this.NosUnitsDiagTypesLabel.TabIndex = 2;
            this.NosUnitsDiagTypesLabel.Text = "Виды нозологических единиц диагноза:";
            // 
            // DoctorDescLabel
            // 
            this.DoctorDescLabel.Location = new System.Drawing.Point(8, 126);
            this.DoctorDescLabel.Name = "DoctorDescLabel";
            this.DoctorDescLabel.Size = new System.Drawing.Size(157, 36);
            this.DoctorDescLabel.TabIndex = 4;
            this.DoctorDescLabel.Text = "Врачебное описание нозологической единицы:";
            // 
            // NosUnitsDiagTypesVCLibLinkBox
            // 
            this.NosUnitsDiagTypesVCLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.NosUnitsDiagTypesVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.NosUnitsDiagTypesVCLibLinkBox.EnteredText = "";
            this.NosUnitsDiagTypesVCLibLinkBox.Location = new System.Drawing.Point(222, 8);
            this.NosUnitsDiagTypesVCLibLinkBox.Name = "NosUnitsDiagTypesVCLibLinkBox";
            this.NosUnitsDiagTypesVCLibLinkBox.Size = new System.Drawing.Size(307, 20);
            this.NosUnitsDiagTypesVCLibLinkBox.TabIndex = 0;
            this.NosUnitsDiagTypesVCLibLinkBox.OnSelecting += new System.EventHandler(this.NosUnitsDiagTypesVCLibLinkBox_OnSelecting);
            // 
            // DoctorDescDbcTextBox
            // 
            this.DoctorDescDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.DoctorDescDbcTextBox.Location = new System.Drawing.Point(222, 126);
            this.DoctorDescDbcTextBox.Multiline = true;
            this.DoctorDescDbcTextBox.Name = "DoctorDescDbcTextBox";
            this.DoctorDescDbcTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.DoctorDescDbcTextBox.Size = new System.Drawing.Size(307, 81);
            this.DoctorDescDbcTextBox.TabIndex = 3;
            // 
            // MkbCodeLabel
            // 
            this.MkbCodeLabel.AutoSize = true;
            this.MkbCodeLabel.Location = new System.Drawing.Point(8, 36);
            this.MkbCodeLabel.Name = "MkbCodeLabel";
            this.MkbCodeLabel.Size = new System.Drawing.Size(54, 13);
            this.MkbCodeLabel.TabIndex = 15;
            this.MkbCodeLabel.Text = "Диагноз:";
            // 
            // DiagDescDbcTextBox
            // 
            this.DiagDescDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.DiagDescDbcTextBox.ForceReadOnly = true;
            this.DiagDescDbcTextBox.Location = new System.Drawing.Point(222, 59);
            this.DiagDescDbcTextBox.Multiline = true;
            this.DiagDescDbcTextBox.Name = "DiagDescDbcTextBox";
            this.DiagDescDbcTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.DiagDescDbcTextBox.Size = new System.Drawing.Size(307, 60);
            this.DiagDescDbcTextBox.TabIndex = 2;
            // 
            // DiagDescLabel
            // 
            this.DiagDescLabel.AutoSize = true;
            this.DiagDescLabel.Location = new System.Drawing.Point(8, 62);
            this.DiagDescLabel.Name = "DiagDescLabel";
            this.DiagDescLabel.Size = new System.Drawing.Size(110, 13);
            this.DiagDescLabel.TabIndex = 4;
            this.DiagDescLabel.Text = "Описание диагноза:";
            // 
            // MkbCodeMkbCodeLinkBox
            // 
            this.MkbCodeMkbCodeLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.MkbCodeMkbCodeLinkBox.EnteredText = "";
            this.MkbCodeMkbCodeLinkBox.Location = new System.Drawing.Point(222, 34);
            this.MkbCodeMkbCodeLinkBox.Name = "MkbCodeMkbCodeLinkBox";
            this.MkbCodeMkbCodeLinkBox.Size = new System.Drawing.Size(93, 20);
            this.MkbCodeMkbCodeLinkBox.TabIndex = 1;
            this.MkbCodeMkbCodeLinkBox.OnEdited += new System.EventHandler(this.MkbCodeVCLibLinkBox_OnEdited);
            // 
            // CdaMseReferralDgnDiagnosisForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.MkbCodeMkbCodeLinkBox);
            this.Controls.Add(this.DiagDescDbcTextBox);
            this.Controls.Add(this.MkbCodeLabel);
            this.Controls.Add(this.NosUnitsDiagTypesVCLibLinkBox);
            this.Controls.Add(this.DoctorDescDbcTextBox);
            this.Controls.Add(this.DiagDescLabel);
            this.Controls.Add(this.DoctorDescLabel);
            this.Controls.Add(this.NosUnitsDiagTypesLabel);
            this.FetchMode = PriteTra.UI.FetchMode.None;
            this.MinimumSize = new System.Drawing.Size(540, 219);
            this.Name = "CdaMseReferralDgnDiagnosisForm";
            this.Size = new System.Drawing.Size(540, 219);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        #endregion
    }
}
