/*
 * Card control for one KEK_INNER_EXPERTISE record, with six editors: two date boxes, one link box
 * and three text boxes. As in the other card forms, the constructor builds the controls, and
 * CustomInitControls gives each editor a field path of the record and passes it to Connect. The
 * record is reached by casting DataObjectAtPath. Equal minimum, maximum and actual sizes fix the
 * layout at 668×287. Tab order runs through the two dates (0, 1), the link box (2), the conclusion
 * (3), the additional information (4) and then the validity period (5), which sits at the bottom
 * of the form.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using PriteTra.Expression;
using PriteTra.UI;
using AKUZ.Entities;
using PriteTra.UI.Common;

namespace AKUZ.Client
{
    /// <summary>
    /// Представление карточки КЭК(внутреннее направление)
    /// </summary>
    public class KekInnerRefferalForm : AKUZDataForm
    {
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Внутренняя экспертиза, обрабатываемая представлением
        /// </summary>
        KEK_INNER_EXPERTISE KekInnerExpertise { get { return (KEK_INNER_EXPERTISE)DataObjectAtPath; } }

        #region Конструкторы
        public KekInnerRefferalForm()
        {
            InitializeComponent();
        }
        #endregion
        /// <summary>
        /// Pairs each editor with its field path. The six SetDataPath/Connect pairs follow tab
        /// order, except that additional information (tab 4) is bound after validity period (tab
        /// 5). The field order has no effect on the tab order set in the designer.
        /// </summary>
        protected override void CustomInitControls()
        {
            RefferalDateVCLibDateBox.SetDataPath(KEK_INNER_EXPERTISE.siaRefferalDate);
            Connect(RefferalDateVCLibDateBox);

            LpuMainVCLibLinkBox.SetDataPath(KEK_INNER_EXPERTISE.sipLpuMain);
            Connect(LpuMainVCLibLinkBox);

            ExspertiseResultDbcTextBox.SetDataPath(KEK_INNER_EXPERTISE.siaExspertiseResult);
            Connect(ExspertiseResultDbcTextBox);

            RecievingDateVCLibDateBox.SetDataPath(KEK_INNER_EXPERTISE.siaRecievingDate);
            Connect(RecievingDateVCLibDateBox);

            ValidityPeriodDbcTextBox.SetDataPath(KEK_INNER_EXPERTISE.siaValidityPeriod);
            Connect(ValidityPeriodDbcTextBox);

            AdditionalInfoDbcTextBox.SetDataPath(KEK_INNER_EXPERTISE.siaAdditionalInfo);
            Connect(AdditionalInfoDbcTextBox);
        }

        #region Dispose
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Releases the container only when disposing is true, and always passes the call on to
            // the base form.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region Component Designer generated code
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.RefferalDateLabel = new System.Windows.Forms.Label();
            this.LpuMainLabel = new System.Windows.Forms.Label();
            this.ExspertiseResultLabel = new System.Windows.Forms.Label();
            this.RecievingDateLabel = new System.Windows.Forms.Label();
            this.ValidityPeriodLabel = new System.Windows.Forms.Label();
            this.AdditionalInfoLabel = new System.Windows.Forms.Label();
            this.RefferalDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.LpuMainVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.ExspertiseResultDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.RecievingDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.ValidityPeriodDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.AdditionalInfoDbcTextBox = new PriteTra.UI.DbcTextBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // RefferalDateLabel
            // 
            this.RefferalDateLabel.AutoSize = true;
            this.RefferalDateLabel.Location = new System.Drawing.Point(5, 11);
            this.RefferalDateLabel.Name = "RefferalDateLabel";
            this.RefferalDateLabel.Size = new System.Drawing.Size(105, 13);
            this.RefferalDateLabel.TabIndex = 4;
            this.RefferalDateLabel.Text = "Дата направления:";
            // 
            // LpuMainLabel
            // 
            this.LpuMainLabel.AutoSize = true;
            this.LpuMainLabel.Location = new System.Drawing.Point(5, 37);
            this.LpuMainLabel.Name = "LpuMainLabel";
            this.LpuMainLabel.Size = new System.Drawing.Size(34, 13);
            this.LpuMainLabel.TabIndex = 6;
            this.LpuMainLabel.Text = "МО:";
            // 
            // ExspertiseResultLabel
            // 
            this.ExspertiseResultLabel.Location = new System.Drawing.Point(6, 58);
            this.ExspertiseResultLabel.Name = "ExspertiseResultLabel";
            this.ExspertiseResultLabel.Size = new System.Drawing.Size(118, 32);
            this.ExspertiseResultLabel.TabIndex = 10;
            this.ExspertiseResultLabel.Text = "Формализированное заключение:";
            // 
            // RecievingDateLabel
            // 
            this.RecievingDateLabel.AutoSize = true;
            this.RecievingDateLabel.Location = new System.Drawing.Point(313, 10);
            this.RecievingDateLabel.Name = "RecievingDateLabel";
            this.RecievingDateLabel.Size = new System.Drawing.Size(155, 13);
            this.RecievingDateLabel.TabIndex = 12;
            this.RecievingDateLabel.Text = "Дата получения заключения:";
            // 
            // ValidityPeriodLabel
            // 
            this.ValidityPeriodLabel.AutoSize = true;
            this.ValidityPeriodLabel.Location = new System.Drawing.Point(6, 264);
            this.ValidityPeriodLabel.Name = "ValidityPeriodLabel";
            this.ValidityPeriodLabel.Size = new System.Drawing.Size(98, 13);
            this.ValidityPeriodLabel.TabIndex = 14;
            this.ValidityPeriodLabel.Text = "Период действия:";
            // 
            // AdditionalInfoLabel
            // 
            this.AdditionalInfoLabel.Location = new System.Drawing.Point(6, 167);
            this.AdditionalInfoLabel.Name = "AdditionalInfoLabel";
            this.AdditionalInfoLabel.Size = new System.Drawing.Size(127, 30);
            this.AdditionalInfoLabel.TabIndex = 8;
            this.AdditionalInfoLabel.Text = "Дополнительная информация:";
            // 
            // RefferalDateVCLibDateBox
            // 
            this.RefferalDateVCLibDateBox.EditTextInShortDateFromat = true;
            this.RefferalDateVCLibDateBox.Location = new System.Drawing.Point(138, 7);
            this.RefferalDateVCLibDateBox.Name = "RefferalDateVCLibDateBox";
            this.RefferalDateVCLibDateBox.Size = new System.Drawing.Size(168, 20);
            this.RefferalDateVCLibDateBox.TabIndex = 0;
            // 
            // LpuMainVCLibLinkBox
            // 
            this.LpuMainVCLibLinkBox.EnteredText = "";
            this.LpuMainVCLibLinkBox.Location = new System.Drawing.Point(138, 32);
            this.LpuMainVCLibLinkBox.Name = "LpuMainVCLibLinkBox";
            this.LpuMainVCLibLinkBox.Size = new System.Drawing.Size(526, 20);
            this.LpuMainVCLibLinkBox.TabIndex = 2;
            // 
            // ExspertiseResultDbcTextBox
            // 
            this.ExspertiseResultDbcTextBox.Location = new System.Drawing.Point(138, 59);
            this.ExspertiseResultDbcTextBox.Multiline = true;
            this.ExspertiseResultDbcTextBox.Name = "ExspertiseResultDbcTextBox";
            this.ExspertiseResultDbcTextBox.Size = new System.Drawing.Size(527, 88);
            this.ExspertiseResultDbcTextBox.TabIndex = 3;
            // 
            // RecievingDateVCLibDateBox
            // 
            this.RecievingDateVCLibDateBox.EditTextInShortDateFromat = true;
            this.RecievingDateVCLibDateBox.Location = new System.Drawing.Point(475, 7);
            this.RecievingDateVCLibDateBox.Name = "RecievingDateVCLibDateBox";
            this.RecievingDateVCLibDateBox.Size = new System.Drawing.Size(190, 20);
            this.RecievingDateVCLibDateBox.TabIndex = 1;
            // 
            // ValidityPeriodDbcTextBox
            // 
            this.ValidityPeriodDbcTextBox.Location = new System.Drawing.Point(138, 260);
            this.ValidityPeriodDbcTextBox.Name = "ValidityPeriodDbcTextBox";
            this.ValidityPeriodDbcTextBox.Size = new System.Drawing.Size(190, 20);
            this.ValidityPeriodDbcTextBox.TabIndex = 5;
            // 
            // AdditionalInfoDbcTextBox
            // 
            this.AdditionalInfoDbcTextBox.Location = new System.Drawing.Point(138, 153);
            this.AdditionalInfoDbcTextBox.Multiline = true;
            this.AdditionalInfoDbcTextBox.Name = "AdditionalInfoDbcTextBox";
            this.AdditionalInfoDbcTextBox.Size = new System.Drawing.Size(527, 101);
            this.AdditionalInfoDbcTextBox.TabIndex = 4;
            // 
            // KekInnerRefferalForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.RefferalDateLabel);
            this.Controls.Add(this.RefferalDateVCLibDateBox);
            this.Controls.Add(this.LpuMainLabel);
            this.Controls.Add(this.LpuMainVCLibLinkBox);
            this.Controls.Add(this.ExspertiseResultLabel);
            this.Controls.Add(this.ExspertiseResultDbcTextBox);
            this.Controls.Add(this.RecievingDateLabel);
            this.Controls.Add(this.RecievingDateVCLibDateBox);
            this.Controls.Add(this.ValidityPeriodLabel);
            this.Controls.Add(this.ValidityPeriodDbcTextBox);
            this.Controls.Add(this.AdditionalInfoLabel);
            this.Controls.Add(this.AdditionalInfoDbcTextBox);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.FormSaveBehaviour = PriteTra.UI.SaveBehaviour.Default;
            this.MaximumSize = new System.Drawing.Size(668, 287);
            this.MinimumSize = new System.Drawing.Size(668, 287);
            this.Name = "KekInnerRefferalForm";
            this.Size = new System.Drawing.Size(668, 287);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
        /// <summary>
        /// Created in InitializeComponent. The six editors among them are bound in
        /// CustomInitControls, so renaming or removing one means changing both methods.
        /// </summary>
        private Label RefferalDateLabel;
        private VCLibDateBox RefferalDateVCLibDateBox;
        private Label LpuMainLabel;
        private VCLibLinkBox LpuMainVCLibLinkBox;
        private Label ExspertiseResultLabel;
        private DbcTextBox ExspertiseResultDbcTextBox;
        private Label RecievingDateLabel;
        private VCLibDateBox RecievingDateVCLibDateBox;
        private Label ValidityPeriodLabel;
        private DbcTextBox ValidityPeriodDbcTextBox;
        private Label AdditionalInfoLabel;
        private DbcTextBox AdditionalInfoDbcTextBox;
    }
}
