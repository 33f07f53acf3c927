/*
 * Lets the user pick the doctor (a post) who is responsible for the document held in
 * CDA_EXECUTOR_RENMEZO. On the first RefreshData, an empty post is filled with the locally
 * configured current post, and the "newBorn" context switches validation to the newborn rules. The
 * base refresh then displays the prepared values.
 */
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Configuration;
using PriteTra.Expression;
using PriteTra.UI;
using PriteTra.UI.Common;
using System.Drawing;
using System.Resources;
using System.Windows.Forms;
using AKUZ.Entities;

namespace AKUZ.Client
{
	/// <summary>
	/// Форма выбора ответственного за документ врача.
	/// </summary>
	public class CdaExecutorRenmezoForm : AKUZDataForm
	{
        private System.ComponentModel.IContainer components;
        private PriteTra.UI.PostLinkBox postLinkBox;
        private System.Windows.Forms.Label label1;
        private CDA_EXECUTOR_RENMEZO CdaExecutorRenmezo
        {
            get { return (CDA_EXECUTOR_RENMEZO)DataObjectAtPath; }
        }

        private bool firstRefresh = true;

        public CdaExecutorRenmezoForm()
        {
            InitializeComponent();
        }

        protected override void CustomInitControls()
        {
            postLinkBox.SetDataPath(CDA_EXECUTOR_RENMEZO.sipPost);
            Connect(postLinkBox);
        }

        public override void RefreshData()
        {
            if (firstRefresh)
            {
                firstRefresh = false;

                if (CdaExecutorRenmezo.Post == null)
                {
                    // Only an empty post is defaulted; a post that was already set is never
                    // overwritten.
                    CdaExecutorRenmezo.Post = AKUZ.Entities.LocalConfiguration.CurrentPost;
                }

                // Compared with the exact string "newBorn"; any other Context keeps the default
                // validation.
                if (Context == "newBorn")
                {
                    ValidationContext = new NewBornValidationContext();
                }
            }

            // Called after the defaults are applied, so the link box shows the default post on
            // first display.
            base.RefreshData();
        }

        protected override void Dispose( bool disposing )
        {
          if ( disposing && components != null )
            components.Dispose(  );
          base.Dispose(  disposing );
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CdaExecutorRenmezoForm));
            this.postLinkBox = new PriteTra.UI.PostLinkBox();
            this.label1 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // postLinkBox
            // 
            this.postLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.postLinkBox.EnteredText = "";
            this.postLinkBox.Location = new System.Drawing.Point(69, 13);
            this.postLinkBox.Name = "postLinkBox";
            this.postLinkBox.Size = new System.Drawing.Size(427, 20);
            this.postLinkBox.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(17, 16);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(31, 13);
            this.label1.TabIndex = 15;
            this.label1.Text = "Врач";
            // 
            // CdaExecutorRenmezoForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.Controls.Add(this.label1);
            this.Controls.Add(this.postLinkBox);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.MaximumSize = new System.Drawing.Size(517, 47);
            this.MinimumSize = new System.Drawing.Size(517, 47);
            this.Name = "CdaExecutorRenmezoForm";
            this.Size = new System.Drawing.Size(517, 47);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
