/*
 * A data-bound panel for editing a referral's diagnosis section. It ties a lookup box for the
 * degree of diagnosis validity, and a list of diagnoses with Add and Delete link labels, to paths
 * on the edited object. CustomInitControls sets up these bindings and filters the lookup by the
 * value 3. On the first RefreshData for a new object, the validity field defaults to the entry
 * that GetEhrProcess.GetEhr returns for that same value 3.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using PriteTra.Controls;
using PriteTra;
using PriteTra.Expression;
using PriteTra.Common;
using PriteTra.UI;
using AKUZ.Entities;
using AKUZ.Common;
using EHR.Entities;

namespace AKUZ.Client
{
    public class CdaMseReferralSectionDgnForm : AKUZDataForm
    {
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// The explicit cast throws InvalidCastException if the bound object has another type; a
        /// null object gives null.
        /// </summary>
        private CDA_MSE_REFERRAL_SECTION_DGN CdaMseReferralSectionDgn
        {
            get { return (CDA_MSE_REFERRAL_SECTION_DGN)DataObjectAtPath; }
        }

        /// <summary>
        /// Makes the default apply at most once per form instance. It is cleared after the first
        /// refresh, whether or not the object was new.
        /// </summary>
        private bool firstRefresh = true;
        public CdaMseReferralSectionDgnForm()
        {
            InitializeComponent();
        }
        protected override void CustomInitControls()
        {
            // Степень обоснованности диагноза
            DegreeValidityDiagnosisVCLibLinkBox.SetDataPath(CDA_MSE_REFERRAL_SECTION_DGN.sipDegreeValidityDiagnosis);
            Criteria crit = new Criteria();
            crit.Add(new Criterion(EHR.Entities.EHR_RUS_APKE6AR2V5.siaIdEHR, new ConstOperand(3)));
            // The criterion uses the same 3 that RefreshData passes to GetEhr, so the default
            // matches the filter.
            DegreeValidityDiagnosisVCLibLinkBox.HiddenFilter = crit;
            Connect(DegreeValidityDiagnosisVCLibLinkBox);

            // Диагнозы
            CdaMseReferralDgnDiagnosissDbcListView2.SetDataPath(new Path(CDA_MSE_REFERRAL_SECTION_DGN.sicCdaMseReferralDgnDiagnosiss));
            CdaMseReferralDgnDiagnosissDbcListView2.SetAddButton(AddLinkLabel);
            CdaMseReferralDgnDiagnosissDbcListView2.SetDelButton(DeleteLinkLabel);
            Connect(CdaMseReferralDgnDiagnosissDbcListView2);

        }

        public override void RefreshData()
        {
            base.RefreshData();
            if (firstRefresh && CdaMseReferralSectionDgn.IsNew)
            {
                CdaMseReferralSectionDgn.DegreeValidityDiagnosis =
                    (EHR_RUS_APKE6AR2V5)EHR.Entities.GetEhrProcess.GetEhr(
                    "AKUZ.CDA_MSE_REFERRAL_SECTION_DGN",
                    "DegreeValidityDiagnosis",
                    3);
                // The assignment comes after base.RefreshData, so the box is refreshed again to
                // show the new value.
                DegreeValidityDiagnosisVCLibLinkBox.RefreshData();
            }
            firstRefresh = false;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Код, автоматически созданный конструктором форм Windows

        /// <summary> 
        /// Обязательный метод для поддержки конструктора - не изменяйте 
        /// содержимое данного метода при помощи редактора кода.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.DegreeValidityDiagnosisLabel = new System.Windows.Forms.Label();
            this.CdaMseReferralDgnDiagnosissLabel = new System.Windows.Forms.Label();
            this.DegreeValidityDiagnosisVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.CdaMseReferralDgnDiagnosissDbcListView2 = new PriteTra.UI.DbcListView2();
            this.AddLinkLabel = new System.Windows.Forms.LinkLabel();
            this.DeleteLinkLabel = new System.Windows.Forms.LinkLabel();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // DegreeValidityDiagnosisLabel
            // 
            this.DegreeValidityDiagnosisLabel.AutoSize = true;
            this.DegreeValidityDiagnosisLabel.Location = new System.Drawing.Point(4, 9);
            this.DegreeValidityDiagnosisLabel.Name = "DegreeValidityDiagnosisLabel";
            this.DegreeValidityDiagnosisLabel.Size = new System.Drawing.Size(188, 13);
            this.DegreeValidityDiagnosisLabel.TabIndex = 4;
            this.DegreeValidityDiagnosisLabel.Text = "Степень обоснованности диагноза:";
            // 
            // CdaMseReferralDgnDiagnosissLabel
            // 
            this.CdaMseReferralDgnDiagnosissLabel.AutoSize = true;
            this.CdaMseReferralDgnDiagnosissLabel.Location = new System.Drawing.Point(4, 30);
            this.CdaMseReferralDgnDiagnosissLabel.Name = "CdaMseReferralDgnDiagnosissLabel";
            this.CdaMseReferralDgnDiagnosissLabel.Size = new System.Drawing.Size(62, 13);
            this.CdaMseReferralDgnDiagnosissLabel.TabIndex = 6;
            this.CdaMseReferralDgnDiagnosissLabel.Text = "Диагнозы:";
            // 
            // DegreeValidityDiagnosisVCLibLinkBox
            // 
            this.DegreeValidityDiagnosisVCLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.DegreeValidityDiagnosisVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.DegreeValidityDiagnosisVCLibLinkBox.EnteredText = "";
            this.DegreeValidityDiagnosisVCLibLinkBox.Location = new System.Drawing.Point(198, 6);
            this.DegreeValidityDiagnosisVCLibLinkBox.Name = "DegreeValidityDiagnosisVCLibLinkBox";
            this.DegreeValidityDiagnosisVCLibLinkBox.Size = new System.Drawing.Size(318, 20);
            this.DegreeValidityDiagnosisVCLibLinkBox.TabIndex = 5;
            // 
            // CdaMseReferralDgnDiagnosissDbcListView2
            // 
            this.CdaMseReferralDgnDiagnosissDbcListView2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.CdaMseReferralDgnDiagnosissDbcListView2.CanOpenObjects = true;
            this.CdaMseReferralDgnDiagnosissDbcListView2.ForceReadOnly = false;
            this.CdaMseReferralDgnDiagnosissDbcListView2.FullRowSelect = true;
            this.CdaMseReferralDgnDiagnosissDbcListView2.GridLines = true;
            this.CdaMseReferralDgnDiagnosissDbcListView2.HideSelection = false;
            this.CdaMseReferralDgnDiagnosissDbcListView2.Location = new System.Drawing.Point(7, 47);
            this.CdaMseReferralDgnDiagnosissDbcListView2.Name = "CdaMseReferralDgnDiagnosissDbcListView2";
            this.CdaMseReferralDgnDiagnosissDbcListView2.OwnerDraw = true;
            this.CdaMseReferralDgnDiagnosissDbcListView2.SelectedObject = null;
            this.CdaMseReferralDgnDiagnosissDbcListView2.ShowItemToolTips = true;
            this.CdaMseReferralDgnDiagnosissDbcListView2.Size = new System.Drawing.Size(509, 273);
            this.CdaMseReferralDgnDiagnosissDbcListView2.StyleType = null;
            this.CdaMseReferralDgnDiagnosissDbcListView2.TabIndex = 7;
            this.CdaMseReferralDgnDiagnosissDbcListView2.UseCompatibleStateImageBehavior = false;
            this.CdaMseReferralDgnDiagnosissDbcListView2.View = System.Windows.Forms.View.Details;
            // 
            // AddLinkLabel
            // 
            this.AddLinkLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.AddLinkLabel.AutoSize = true;
            this.AddLinkLabel.Location = new System.Drawing.Point(358, 30);
            this.AddLinkLabel.Name = "AddLinkLabel";
            this.AddLinkLabel.Size = new System.Drawing.Size(79, 13);
            this.AddLinkLabel.TabIndex = 8;
            this.AddLinkLabel.TabStop = true;
            this.AddLinkLabel.Text = "Добавить (ins)";
            // 
            // DeleteLinkLabel
            // 
            this.DeleteLinkLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.DeleteLinkLabel.AutoSize = true;
            this.DeleteLinkLabel.Location = new System.Drawing.Point(443, 30);
            this.DeleteLinkLabel.Name = "DeleteLinkLabel";
            this.DeleteLinkLabel.Size = new System.Drawing.Size(73, 13);
            this.DeleteLinkLabel.TabIndex = 8;
            this.DeleteLinkLabel.TabStop = true;
            this.DeleteLinkLabel.Text = "Удалить (del)";
            // 
            // CdaMseReferralSectionDgnForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.DegreeValidityDiagnosisLabel);
            this.Controls.Add((System.Windows.Forms.Control)this.DegreeValidityDiagnosisVCLibLinkBox);
            this.Controls.Add(this.CdaMseReferralDgnDiagnosissDbcListView2);
            this.Controls.Add(this.CdaMseReferralDgnDiagnosissLabel);
            this.Controls.Add(this.AddLinkLabel);
            this.Controls.Add(this.DeleteLinkLabel);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.MinimumSize = new System.Drawing.Size(522, 326);
            this.Name = "CdaMseReferralSectionDgnForm";
            this.Size = new System.Drawing.Size(522, 326);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private PriteTra.UI.VCLibLinkBox DegreeValidityDiagnosisVCLibLinkBox;
        private Label DegreeValidityDiagnosisLabel;
        private Label CdaMseReferralDgnDiagnosissLabel;
        private DbcListView2 CdaMseReferralDgnDiagnosissDbcListView2;
        private LinkLabel AddLinkLabel;
        private LinkLabel DeleteLinkLabel;

    }
}
