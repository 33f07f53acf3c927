/*
 * Edits one consilium participant record, which names either a staff post picked from a lookup box
 * or an invited specialist typed as text. CustomInitControls binds the lookup box, the
 * invited-specialist box and the separate-opinion box to their data paths. Two radio buttons
 * choose the mode: each click clears the other field, swaps which input is enabled and refreshes
 * with internalRefresh set. RefreshData otherwise picks the mode from whichever value is filled
 * in, and IsValid rejects a record where both are empty.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using PriteTra.Common;
using PriteTra.Common.Communications;
using PriteTra.Common.Fields;
using PriteTra.Common.Metadata;
using PriteTra.Expression;
using PriteTra.UI;
using PriteTra.UI.Common;
using PriteTra.UI.TreeView;
using AKUZ.Entities;

namespace AKUZ.Client
{
	public class ConsiliumLinkPostForm : AKUZDataForm
	{

		CONSILIUM_LINK_POST ConsiliumLinkPost {
			get { return (CONSILIUM_LINK_POST)DataObjectAtPath; }
		}

		#region Override Methods
		/// <summary>
		/// True only while a radio-button handler's RefreshData call runs; while it is set,
		/// RefreshData leaves the radio buttons and enabled states as the handler set them.
		/// </summary>
		bool internalRefresh = false;

		public ConsiliumLinkPostForm() : base()
		{
			InitializeComponent();
		}  
		#endregion

		/// <summary>
		/// Cleared after the first RefreshData of a new record, so the staff-post default is
		/// applied once and later refreshes follow the data.
		/// </summary>
		bool firstRefresh = true;

		#region Overrides
		protected override void CustomInitControls()
		{
			// The lookup box prefers resources whose division belongs to the branch in the local
			// configuration.
			PostVCLibLinkBox.SetDataPath(CONSILIUM_LINK_POST.sipPost);
            ((VCLibLinkBox)PostVCLibLinkBox).PreferredFilter = new Criterion(
                new Path(RESOURCE.sipDivision, DIVISION.sipBranch), new BaseObjectOperand(LocalConfiguration.Branch, null));
			this.Connect(PostVCLibLinkBox);
			SeparateOpinionDbcTextBox.SetDataPath(CONSILIUM_LINK_POST.siaSeparateOpinion);
			this.Connect(SeparateOpinionDbcTextBox);
            InvitedPostTextBox.SetDataPath(CONSILIUM_LINK_POST.siaInvitedPost);
		    this.Connect(InvitedPostTextBox);
		}

        public override void RefreshData()
        {
            base.RefreshData();
            // A new record has neither value yet, so the data cannot pick a mode; default to the
            // staff post.
            if (ConsiliumLinkPost.IsNew && firstRefresh)
            {
                PostradioButton.Checked = true;
                InvitedPostTextBox.Enabled = false;
                firstRefresh = false;
                return;
            }
            if (!internalRefresh)
            {
                if (ConsiliumLinkPost.Post != null)
                {
                    PostradioButton.Checked = true;
                    InvitedPostTextBox.Enabled = false;
                }
                else if (!ConsiliumLinkPost.InvitedPost.IsEmpty)
                {
                    InvitedradioButton.Checked = true;
                    PostVCLibLinkBox.Enabled = false;
                }
            }
        }

        public override bool IsValid()
        {
            bool bps = base.IsValid();
            // Checked only when base validation passed, so this message appears only for the
            // missing-participant case.
            if (bps && ConsiliumLinkPost.Post == null && ConsiliumLinkPost.InvitedPost.IsEmpty)
            {
                MessageBox.Show("Необходимо указать либо сотрудника стационара либо приглашенного специалиста");
                bps = false;
            }
            return bps;
        } 
        #endregion

        private void PostradioButton_Click(object sender, EventArgs e)
        {
            if (PostradioButton.Checked)
            {
                internalRefresh = true;
                // Clearing the invited text here, and the post in the other handler, keeps at most
                // one of the two values set, which the mode detection in RefreshData relies on.
                ConsiliumLinkPost.InvitedPost.IsNull = true;
                InvitedPostTextBox.Enabled = false;
                PostVCLibLinkBox.Enabled = true;
                RefreshData();
                internalRefresh = false;
            }
        }

        private void InvitedradioButton_Click(object sender, EventArgs e)
        {
            if(InvitedradioButton.Checked)
            {
                internalRefresh = true;
                ConsiliumLinkPost.Post = null;
                InvitedPostTextBox.Enabled = true;
                PostVCLibLinkBox.Enabled = false;
                RefreshData();
                internalRefresh = false;
            }
        }

        #region Component Designer generated code

        private System.ComponentModel.IContainer components = null;
        private VCLibLinkBox PostVCLibLinkBox;
        private DbcTextBox SeparateOpinionDbcTextBox;
        private System.Windows.Forms.Label PostLabel;
        private System.Windows.Forms.Label SeparateOpinionLabel;
        private System.Windows.Forms.RadioButton PostradioButton;
        private System.Windows.Forms.RadioButton InvitedradioButton;
        private DbcTextBox InvitedPostTextBox;
        private System.Windows.Forms.Label label1;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.PostLabel = new System.Windows.Forms.Label();
            this.SeparateOpinionLabel = new System.Windows.Forms.Label();
            this.PostVCLibLinkBox = new VCLibLinkBox();
            this.SeparateOpinionDbcTextBox = new DbcTextBox();
            this.PostradioButton = new System.Windows.Forms.RadioButton();
            this.InvitedradioButton = new System.Windows.Forms.RadioButton();
            this.InvitedPostTextBox = new DbcTextBox();
            this.label1 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // PostLabel
            // 
            this.PostLabel.AutoSize = true;
            this.PostLabel.Location = new System.Drawing.Point(23, 9);
            this.PostLabel.Name = "PostLabel";
            this.PostLabel.Size = new System.Drawing.Size(63, 13);
            this.PostLabel.TabIndex = 0;
            this.PostLabel.Text = "Сотрудник:";
            // 
            // SeparateOpinionLabel
            // 
            this.SeparateOpinionLabel.AutoSize = true;
            this.SeparateOpinionLabel.Location = new System.Drawing.Point(5, 106);
            this.SeparateOpinionLabel.Name = "SeparateOpinionLabel";
            this.SeparateOpinionLabel.Size = new System.Drawing.Size(199, 13);
            this.SeparateOpinionLabel.TabIndex = 2;
            this.SeparateOpinionLabel.Text = "Отдельное мнение члена консилиума";
            // 
            // PostVCLibLinkBox
            // 
            this.PostVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.PostVCLibLinkBox.EnteredText = "";
            this.PostVCLibLinkBox.Location = new System.Drawing.Point(91, 5);
            this.PostVCLibLinkBox.Name = "PostVCLibLinkBox";
            this.PostVCLibLinkBox.Size = new System.Drawing.Size(396, 20);
            this.PostVCLibLinkBox.TabIndex = 1;
            // 
            // SeparateOpinionDbcTextBox
            // 
            this.SeparateOpinionDbcTextBox.Location = new System.Drawing.Point(91, 122);
            this.SeparateOpinionDbcTextBox.Multiline = true;
            this.SeparateOpinionDbcTextBox.Name = "SeparateOpinionDbcTextBox";
            this.SeparateOpinionDbcTextBox.Size = new System.Drawing.Size(396, 140);
            this.SeparateOpinionDbcTextBox.TabIndex = 3;
            // 
            // PostradioButton
            // 
            this.PostradioButton.AutoSize = true;
            this.PostradioButton.Checked = true;
            this.PostradioButton.Location = new System.Drawing.Point(6, 9);
            this.PostradioButton.Name = "PostradioButton";
            this.PostradioButton.Size = new System.Drawing.Size(14, 13);
            this.PostradioButton.TabIndex = 4;
            this.PostradioButton.TabStop = true;
            this.PostradioButton.UseVisualStyleBackColor = true;
            this.PostradioButton.Click += new System.EventHandler(this.PostradioButton_Click);
            // 
            // InvitedradioButton
            // 
            this.InvitedradioButton.AutoSize = true;
            this.InvitedradioButton.Location = new System.Drawing.Point(6, 35);
            this.InvitedradioButton.Name = "InvitedradioButton";
            this.InvitedradioButton.Size = new System.Drawing.Size(14, 13);
            this.InvitedradioButton.TabIndex = 5;
            this.InvitedradioButton.UseVisualStyleBackColor = true;
            this.InvitedradioButton.Click += new System.EventHandler(this.InvitedradioButton_Click);
            // 
            // InvitedPostTextBox
            // 
            this.InvitedPostTextBox.Location = new System.Drawing.Point(91, 54);
            this.InvitedPostTextBox.Multiline = true;
            this.InvitedPostTextBox.Name = "InvitedPostTextBox";
            this.InvitedPostTextBox.Size = new System.Drawing.Size(396, 50);
            this.InvitedPostTextBox.TabIndex = 6;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(25, 35);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(146, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Приглашенный специалист";
            // 
            // ConsiliumLinkPostForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.InvitedPostTextBox);
            this.Controls.Add(this.InvitedradioButton);
            this.Controls.Add(this.PostradioButton);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.PostLabel);
            this.Controls.Add(this.PostVCLibLinkBox);
            this.Controls.Add(this.SeparateOpinionLabel);
            this.Controls.Add(this.SeparateOpinionDbcTextBox);
            this.FetchMode = default(FetchMode);
            this.MaximumSize = new System.Drawing.Size(490, 265);
            this.MinimumSize = new System.Drawing.Size(490, 265);
            this.Name = "ConsiliumLinkPostForm";
            this.Size = new System.Drawing.Size(490, 265);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

    }
}
