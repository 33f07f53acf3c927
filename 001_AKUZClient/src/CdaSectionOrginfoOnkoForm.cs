/*
 * Shows one CDA_SECTION_ORGINFO_ONKO object with a link box for the member sipLpuMain and a
 * multiline text box for the attribute siaComment. The constructor builds the controls, and
 * CustomInitControls gives each control its data path before passing it to Connect.
 */
using System.Windows.Forms;
using PriteTra.Common;
using PriteTra.Common.DbConnection;
using PriteTra.Expression;
using PriteTra.Expression.Standard;
using PriteTra.Expression.UI;
using PriteTra.UI;
using PriteTra.UI.Common;
using AKUZ.Entities;

namespace AKUZ.Client
{
    public class CdaSectionOrginfoOnkoForm : AKUZDataForm
    {
        #region Fields

        private System.ComponentModel.IContainer components;

        private PriteTra.UI.VCLibLinkBox LpuMainVCLibLinkBox;
        private PriteTra.UI.DbcTextBox CommentDbcTextBox;
        private System.Windows.Forms.Label LpuMainLabel;
        private System.Windows.Forms.Label CommentLabel;
        #endregion

        #region Properties

        private CDA_SECTION_ORGINFO_ONKO CdaSectionOrginfoOnko
        {
            get { return (CDA_SECTION_ORGINFO_ONKO)DataObjectAtPath; }
        }

        #endregion

        #region Constructor/Destructor

        public CdaSectionOrginfoOnkoForm()
        {
            InitializeComponent();
        }

        #endregion

        #region CustomInitControl

        protected override void CustomInitControls()
        {
            LpuMainVCLibLinkBox.SetDataPath(CDA_SECTION_ORGINFO_ONKO.sipLpuMain);
            Connect(LpuMainVCLibLinkBox);
            CommentDbcTextBox.SetDataPath(CDA_SECTION_ORGINFO_ONKO.siaComment);
            Connect(CommentDbcTextBox);
        }

        #endregion CustomInitControl

        #region Dispose

        /// <summary>
        /// InitializeComponent here never creates the components container, so the null check skips
        /// it and only the base form is disposed.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region InitializeComponent

        /// <summary>
        /// Minimum and maximum size are both 679x269, fixing the form's size. The comment box is
        /// anchored on all four sides, and the link box keeps the default anchor.
        /// </summary>
        private void InitializeComponent()
        {
            this.LpuMainLabel = new System.Windows.Forms.Label();
            this.CommentLabel = new System.Windows.Forms.Label();
            this.LpuMainVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.CommentDbcTextBox = new PriteTra.UI.DbcTextBox();
            ((System.ComponentModel.ISupportInitialize)(errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(presetProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // LpuMainLabel
            // 
            this.LpuMainLabel.AutoSize = true;
            this.LpuMainLabel.BackColor = System.Drawing.Color.Transparent;
            this.LpuMainLabel.Location = new System.Drawing.Point(31, 15);
            this.LpuMainLabel.Name = "LpuMainLabel";
            this.LpuMainLabel.Size = new System.Drawing.Size(27, 13);
            this.LpuMainLabel.TabIndex = 4;
            this.LpuMainLabel.Text = "МО:";
            // 
            // CommentLabel
            // 
            this.CommentLabel.AutoSize = true;
            this.CommentLabel.BackColor = System.Drawing.Color.Transparent;
            this.CommentLabel.Location = new System.Drawing.Point(31, 44);
            this.CommentLabel.Name = "CommentLabel";
            this.CommentLabel.Size = new System.Drawing.Size(80, 13);
            this.CommentLabel.TabIndex = 6;
            this.CommentLabel.Text = "Комментарий:";
            // 
            // LpuMainVCLibLinkBox
            // 
            this.LpuMainVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.LpuMainVCLibLinkBox.EnteredText = "";
            this.LpuMainVCLibLinkBox.Location = new System.Drawing.Point(117, 15);
            this.LpuMainVCLibLinkBox.Name = "LpuMainVCLibLinkBox";
            this.LpuMainVCLibLinkBox.Size = new System.Drawing.Size(555, 20);
            this.LpuMainVCLibLinkBox.TabIndex = 0;
            // 
            // CommentDbcTextBox
            // 
            this.CommentDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.CommentDbcTextBox.Location = new System.Drawing.Point(117, 41);
            this.CommentDbcTextBox.Multiline = true;
            this.CommentDbcTextBox.Name = "CommentDbcTextBox";
            this.CommentDbcTextBox.Size = new System.Drawing.Size(555, 180);
            this.CommentDbcTextBox.TabIndex = 1;
            // 
            // CdaSectionOrginfoOnkoForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
            this.Controls.Add(this.LpuMainLabel);
            this.Controls.Add(this.LpuMainVCLibLinkBox);
            this.Controls.Add(this.CommentLabel);
            this.Controls.Add(this.CommentDbcTextBox);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.MaximumSize = new System.Drawing.Size(679, 269);
            this.MinimumSize = new System.Drawing.Size(679, 269);
            this.Name = "CdaSectionOrginfoOnkoForm";
            this.Size = new System.Drawing.Size(679, 269);
            ((System.ComponentModel.ISupportInitialize)(errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(presetProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
