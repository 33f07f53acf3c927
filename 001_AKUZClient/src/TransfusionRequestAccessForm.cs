/*
 * Edits a TRANSFUSION_REQUEST_ACCESS object through two link boxes, one for the post and one for
 * the credentials. After the designer code builds the controls, CustomInitControls binds each box
 * to its entity property path and connects it to the form. Each time the post box starts
 * selecting, it gets a filter that matches resources whose division's branch has the configured
 * LpuMain.
 */
using System;
using System.Windows.Forms;
using AKUZ.Entities;
using PriteTra.Common;
using PriteTra.Infrastructure;
using PriteTra.Expression;
using PriteTra.UI;
using PriteTra.UI.Common;

namespace AKUZ.Client
{
	public class TransfusionRequestAccessForm : AKUZDataForm
	{
		private System.ComponentModel.IContainer components;
        private PriteTra.UI.VCLibLinkBox PostVCLibLinkBox;
        private PriteTra.UI.VCLibLinkBox CredentialsVCLibLinkBox;
        private Label PostLabel;
        private Label CredentialsLabel;

        /// <summary>
        /// Casts the bound object, so reading it throws InvalidCastException if the form holds
        /// another type.
        /// </summary>
        private AKUZ.Entities.TRANSFUSION_REQUEST_ACCESS TransfusionRequestAccess
        {
            get { return (AKUZ.Entities.TRANSFUSION_REQUEST_ACCESS)DataObjectAtPath; }
        }

        public TransfusionRequestAccessForm()
        {
			InitializeComponent();
		}

		protected override void CustomInitControls()
		{
            PostVCLibLinkBox.SetDataPath(AKUZ.Entities.TRANSFUSION_REQUEST_ACCESS.sipPost);
            Connect(PostVCLibLinkBox);
            CredentialsVCLibLinkBox.SetDataPath(AKUZ.Entities.TRANSFUSION_REQUEST_ACCESS.sipCredentials);
            Connect(CredentialsVCLibLinkBox);
        }

        private void PostVCLibLinkBox_OnSelecting(object sender, EventArgs e)
        {
            // If LpuMain is null, this stays null and null is still assigned below.
            PriteTra.Expression.Lexem hiddenFilter = null;
            if (AKUZ.Entities.LocalConfiguration.LpuMain != null)
                hiddenFilter = new Criterion(new Path(RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.sipLpuMain), new BaseObjectOperand(AKUZ.Entities.LocalConfiguration.LpuMain, null));
            // With SupervisorClientModule loaded, the filter goes into PreferredFilter instead of
            // HiddenFilter.
            if (SupervisorClientModule.IsLoaded)
                this.PostVCLibLinkBox.PreferredFilter = hiddenFilter;
            else 
                this.PostVCLibLinkBox.HiddenFilter = hiddenFilter;
        }

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Components are released only on explicit disposal, while base.Dispose always runs.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}


		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.PostLabel = new System.Windows.Forms.Label();
            this.CredentialsLabel = new System.Windows.Forms.Label();
            this.PostVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.CredentialsVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // PostLabel
            // 
            this.PostLabel.AutoSize = true;
            this.PostLabel.Location = new System.Drawing.Point(12, 10);
            this.PostLabel.Name = "PostLabel";
            this.PostLabel.Size = new System.Drawing.Size(68, 13);
            this.PostLabel.TabIndex = 0;
            this.PostLabel.Text = "Должность:";
            // 
            // CredentialsLabel
            // 
            this.CredentialsLabel.AutoSize = true;
            this.CredentialsLabel.Location = new System.Drawing.Point(12, 35);
            this.CredentialsLabel.Name = "CredentialsLabel";
            this.CredentialsLabel.Size = new System.Drawing.Size(172, 13);
            this.CredentialsLabel.TabIndex = 2;
            this.CredentialsLabel.Text = "Информация об учетной записи:";
            // 
            // PostVCLibLinkBox
            // 
            this.PostVCLibLinkBox.EnteredText = "";
            this.PostVCLibLinkBox.Location = new System.Drawing.Point(240, 10);
            this.PostVCLibLinkBox.Name = "PostVCLibLinkBox";
            this.PostVCLibLinkBox.Size = new System.Drawing.Size(224, 20);
            this.PostVCLibLinkBox.TabIndex = 1;
            this.PostVCLibLinkBox.OnSelecting += new System.EventHandler(this.PostVCLibLinkBox_OnSelecting);
            // 
            // CredentialsVCLibLinkBox
            // 
            this.CredentialsVCLibLinkBox.EnteredText = "";
            this.CredentialsVCLibLinkBox.Location = new System.Drawing.Point(240, 35);
            this.CredentialsVCLibLinkBox.Name = "CredentialsVCLibLinkBox";
            this.CredentialsVCLibLinkBox.Size = new System.Drawing.Size(224, 20);
            this.CredentialsVCLibLinkBox.TabIndex = 3;
            // 
            // TransfusionRequestAccessForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.PostLabel);
            this.Controls.Add(this.PostVCLibLinkBox);
            this.Controls.Add(this.CredentialsLabel);
            this.Controls.Add(this.CredentialsVCLibLinkBox);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.FormSaveBehaviour = PriteTra.UI.SaveBehaviour.Default;
            this.MinimumSize = new System.Drawing.Size(479, 63);
            this.Name = "TransfusionRequestAccessForm";
            this.Size = new System.Drawing.Size(479, 63);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion
	}
}
