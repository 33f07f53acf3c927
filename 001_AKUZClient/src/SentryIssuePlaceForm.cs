/*
 * Editing panel for a SENTRY_ISSUE_PLACE record with a name and a post. The name binds to the
 * attribute declared on ISSUE_PLACE. The post link box binds to SENTRY_ISSUE_PLACE.sipPost and
 * receives a hidden criterion on the post's responsible-person path before it is passed to
 * Connect.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using PriteTra.Expression;
using PriteTra.ORM;
using PriteTra.UI;
using AKUZ.Entities;
using STOR.Entities;
using POST = AKUZ.Entities.POST;
using PriteTra.Common;

namespace AKUZ.Client
{
    public class SentryIssuePlaceForm : AKUZDataForm
    {
        private PostLinkBox PostLinkBox;
        private Label NameLabel;
        private Label PostLabel;
        private PriteTra.UI.DbcTextBox NameDbcTextBox;
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Typed view of the current data object. The explicit cast throws InvalidCastException for
        /// any other entity type.
        /// </summary>
        private SENTRY_ISSUE_PLACE SentryIssuePlace
        {
            get { return (SENTRY_ISSUE_PLACE)DataObjectAtPath; }
        }

        public SentryIssuePlaceForm()
        {
            InitializeComponent();
        }

        protected override void CustomInitControls()
        {
            NameDbcTextBox.SetDataPath(ISSUE_PLACE.siaName);
            Connect(NameDbcTextBox);

            PostLinkBox.SetDataPath(SENTRY_ISSUE_PLACE.sipPost);
            // HiddenFilter is assigned before Connect, so the criterion already exists when the
            // box is registered. The criterion compares POST.sipResponsiblePerson with a
            // BaseObjectOperand.
            PostLinkBox.HiddenFilter = new Criterion(new Path(POST.sipResponsiblePerson), new BaseObjectOperand("STOR.POST", null, null), true);
            Connect(PostLinkBox);
        }

        /// <summary>
        /// components is never assigned here, so it is null-checked before disposal. base.Dispose
        /// always runs.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
                if (components != null)
                    components.Dispose();

            base.Dispose(disposing);
        }
        

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.NameLabel = new System.Windows.Forms.Label();
            this.PostLabel = new System.Windows.Forms.Label();
            this.NameDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.PostLinkBox = new PriteTra.UI.PostLinkBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // NameLabel
            // 
            this.NameLabel.AutoSize = true;
            this.NameLabel.Location = new System.Drawing.Point(12, 10);
            this.NameLabel.Name = "NameLabel";
            this.NameLabel.Size = new System.Drawing.Size(60, 13);
            this.NameLabel.TabIndex = 0;
            this.NameLabel.Text = "Название:";
            // 
            // PostLabel
            // 
            this.PostLabel.AutoSize = true;
            this.PostLabel.Location = new System.Drawing.Point(12, 39);
            this.PostLabel.Name = "PostLabel";
            this.PostLabel.Size = new System.Drawing.Size(68, 13);
            this.PostLabel.TabIndex = 4;
            this.PostLabel.Text = "Должность:";
            // 
            // NameDbcTextBox
            // 
            this.NameDbcTextBox.Location = new System.Drawing.Point(92, 10);
            this.NameDbcTextBox.Name = "NameDbcTextBox";
            this.NameDbcTextBox.Size = new System.Drawing.Size(372, 20);
            this.NameDbcTextBox.TabIndex = 0;
            // 
            // PostLinkBox
            // 
            this.PostLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.PostLinkBox.EnteredText = "";
            this.PostLinkBox.Location = new System.Drawing.Point(92, 36);
            this.PostLinkBox.Name = "PostLinkBox";
            this.PostLinkBox.Size = new System.Drawing.Size(372, 20);
            this.PostLinkBox.TabIndex = 1;
            // 
            // SentryIssuePlaceForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.PostLinkBox);
            this.Controls.Add(this.NameLabel);
            this.Controls.Add(this.NameDbcTextBox);
            this.Controls.Add(this.PostLabel);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.FormSaveBehaviour = PriteTra.UI.SaveBehaviour.Default;
            this.MaximumSize = new System.Drawing.Size(480, 65);
            this.MinimumSize = new System.Drawing.Size(480, 65);
            this.Name = "SentryIssuePlaceForm";
            this.Size = new System.Drawing.Size(480, 65);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
      
    }
}
