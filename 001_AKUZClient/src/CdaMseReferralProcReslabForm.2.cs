/*
 * Builds the form's fixed layout: a research type link box, a multiline conclusion text box and a
 * details-view indicator list, each with a caption label at the left. MinimumSize equals the
 * 578x368 start size, so the form can only grow. The list view is anchored on all four sides, so
 * it takes up any extra height or width.
 */
namespace AKUZ.Client
{
    public partial class CdaMseReferralProcReslabForm
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // The container is released only on an explicit Dispose call, not on the finalizer
            // path.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Код, автоматически созданный конструктором форм Windows

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.ResearchTypeLabel = new System.Windows.Forms.Label();
            this.ResultLabel = new System.Windows.Forms.Label();
            this.CdaMseReferralReslabIndicatorsLabel = new System.Windows.Forms.Label();
            this.ResultDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.CdaMseReferralReslabIndicatorsDbcListView2 = new PriteTra.UI.DbcListView2();
            this.ResearchTypeVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // ResearchTypeLabel
            // 
            this.ResearchTypeLabel.AutoSize = true;
            this.ResearchTypeLabel.Location = new System.Drawing.Point(12, 16);
            this.ResearchTypeLabel.Name = "ResearchTypeLabel";
            this.ResearchTypeLabel.Size = new System.Drawing.Size(104, 13);
            this.ResearchTypeLabel.TabIndex = 2;
            this.ResearchTypeLabel.Text = "Тип исследования:";
            // 
            // ResultLabel
            // 
            this.ResultLabel.AutoSize = true;
            this.ResultLabel.Location = new System.Drawing.Point(12, 42);
            this.ResultLabel.Name = "ResultLabel";
            this.ResultLabel.Size = new System.Drawing.Size(72, 13);
            this.ResultLabel.TabIndex = 4;
            this.ResultLabel.Text = "Заключение:";
            // 
            // CdaMseReferralReslabIndicatorsLabel
            // 
            this.CdaMseReferralReslabIndicatorsLabel.AutoSize = true;
            this.CdaMseReferralReslabIndicatorsLabel.Location = new System.Drawing.Point(12, 168);
            this.CdaMseReferralReslabIndicatorsLabel.Name = "CdaMseReferralReslabIndicatorsLabel";
            this.CdaMseReferralReslabIndicatorsLabel.Size = new System.Drawing.Size(71, 13);
            this.CdaMseReferralReslabIndicatorsLabel.TabIndex = 6;
            this.CdaMseReferralReslabIndicatorsLabel.Text = "Показатели:";
            // 
            // ResultDbcTextBox
            // 
            this.ResultDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top 
            | (System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right))));
            this.ResultDbcTextBox.Location = new System.Drawing.Point(122, 39);
            this.ResultDbcTextBox.Multiline = true;
            this.ResultDbcTextBox.Name = "ResultDbcTextBox";
            this.ResultDbcTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.ResultDbcTextBox.Size = new System.Drawing.Size(446, 123);
            this.ResultDbcTextBox.TabIndex = 1;
            // 
            // CdaMseReferralReslabIndicatorsDbcListView2
            // 
            this.CdaMseReferralReslabIndicatorsDbcListView2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.CdaMseReferralReslabIndicatorsDbcListView2.CanOpenObjects = true;
            this.CdaMseReferralReslabIndicatorsDbcListView2.ForceReadOnly = false;
            this.CdaMseReferralReslabIndicatorsDbcListView2.FullRowSelect = true;
            this.CdaMseReferralReslabIndicatorsDbcListView2.GridLines = true;
            this.CdaMseReferralReslabIndicatorsDbcListView2.HideSelection = false;
            this.CdaMseReferralReslabIndicatorsDbcListView2.Location = new System.Drawing.Point(122, 168);
            this.CdaMseReferralReslabIndicatorsDbcListView2.Name = "CdaMseReferralReslabIndicatorsDbcListView2";
            this.CdaMseReferralReslabIndicatorsDbcListView2.OwnerDraw = true;
            this.CdaMseReferralReslabIndicatorsDbcListView2.SelectedObject = null;
            this.CdaMseReferralReslabIndicatorsDbcListView2.ShowItemToolTips = true;
            this.CdaMseReferralReslabIndicatorsDbcListView2.Size = new System.Drawing.Size(446, 192);
            this.CdaMseReferralReslabIndicatorsDbcListView2.StyleType = null;
            this.CdaMseReferralReslabIndicatorsDbcListView2.TabIndex = 2;
            this.CdaMseReferralReslabIndicatorsDbcListView2.UseCompatibleStateImageBehavior = false;
            this.CdaMseReferralReslabIndicatorsDbcListView2.View = System.Windows.Forms.View.Details;
            // 
            // ResearchTypeVCLibLinkBox
            // 
            this.ResearchTypeVCLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top 
            | (System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right))));
            this.ResearchTypeVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.ResearchTypeVCLibLinkBox.EnteredText = "";
            this.ResearchTypeVCLibLinkBox.Location = new System.Drawing.Point(122, 14);
            this.ResearchTypeVCLibLinkBox.Name = "ResearchTypeVCLibLinkBox";
            this.ResearchTypeVCLibLinkBox.Size = new System.Drawing.Size(446, 20);
            this.ResearchTypeVCLibLinkBox.TabIndex = 0;
            // 
            // CdaMseReferralProcReslabForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.ResearchTypeVCLibLinkBox);
            this.Controls.Add(this.ResearchTypeLabel);
            this.Controls.Add(this.ResultLabel);
            this.Controls.Add(this.ResultDbcTextBox);
            this.Controls.Add(this.CdaMseReferralReslabIndicatorsLabel);
            this.Controls.Add(this.CdaMseReferralReslabIndicatorsDbcListView2);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.MinimumSize = new System.Drawing.Size(578, 368);
            this.Name = "CdaMseReferralProcReslabForm";
            this.Size = new System.Drawing.Size(578, 368);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private PriteTra.UI.DbcTextBox ResultDbcTextBox;
        private PriteTra.UI.DbcListView2 CdaMseReferralReslabIndicatorsDbcListView2;
        private System.Windows.Forms.Label ResearchTypeLabel;
        private System.Windows.Forms.Label ResultLabel;
        private System.Windows.Forms.Label CdaMseReferralReslabIndicatorsLabel;
        private PriteTra.UI.VCLibLinkBox ResearchTypeVCLibLinkBox;
    }
}
