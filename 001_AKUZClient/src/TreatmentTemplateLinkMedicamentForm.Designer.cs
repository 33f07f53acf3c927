using PriteTra.Common.Formatters;
using PriteTra.Controls.ObjectList.Columns;
using PriteTra.UI;
using TDC.UI;
namespace AKUZ.Client
{
	partial class TreatmentTemplateLinkMedicamentForm
	{
		private System.ComponentModel.IContainer components = null;

		private PriteTra.UI.VCLibLinkBox AtcVCLibLinkBox;
		private PriteTra.UI.VCLibLinkBox CMnnVCLibLinkBox;
		private PriteTra.UI.VCLibLinkBox CTrnVCLibLinkBox;

		private System.Windows.Forms.Label AtcLabel;
		private System.Windows.Forms.Label CMnnLabel;
		private System.Windows.Forms.Label CTrnLabel;
		private System.Windows.Forms.TabControl MainTabControl;
		private System.Windows.Forms.TabPage FactorsTabPage;
		private PriteTra.UI.DbcListView2 FactorsListView;
		private System.Windows.Forms.TabPage MedicationsFormTabPage;
		private PriteTra.UI.DbcListView2 MedicationsFormDbcListView;
		private System.Windows.Forms.TabPage MetodTabPage;
		private PriteTra.UI.DbcListView2 MetodsListView;
		private System.Windows.Forms.Button FillButton;
		private System.Windows.Forms.TabPage DosesTabPage;
		private PriteTra.UI.DbcListView2 DosesListView;

		#region Component Designer generated code
		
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
            this.components = new System.ComponentModel.Container();
            this.AtcLabel = new System.Windows.Forms.Label();
            this.CMnnLabel = new System.Windows.Forms.Label();
            this.CTrnLabel = new System.Windows.Forms.Label();
            this.AtcVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.CMnnVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.CTrnVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.MainTabControl = new System.Windows.Forms.TabControl();
            this.FactorsTabPage = new System.Windows.Forms.TabPage();
            this.FactorsListView = new PriteTra.UI.DbcListView2();
            this.MedicationsFormTabPage = new System.Windows.Forms.TabPage();
            this.MedicationsFormDbcListView = new PriteTra.UI.DbcListView2();
            this.MetodTabPage = new System.Windows.Forms.TabPage();
            this.MetodsListView = new PriteTra.UI.DbcListView2();
            this.DosesTabPage = new System.Windows.Forms.TabPage();
            this.DosesListView = new PriteTra.UI.DbcListView2();
            this.FillButton = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.MainTabControl.SuspendLayout();
            this.FactorsTabPage.SuspendLayout();
            this.MedicationsFormTabPage.SuspendLayout();
            this.MetodTabPage.SuspendLayout();
            this.DosesTabPage.SuspendLayout();
            this.SuspendLayout();
            // 
            // AtcLabel
            // 
            this.AtcLabel.AutoSize = true;
            this.AtcLabel.Location = new System.Drawing.Point(12, 18);
            this.AtcLabel.Name = "AtcLabel";
            this.AtcLabel.Size = new System.Drawing.Size(31, 13);
            this.AtcLabel.TabIndex = 2;
            this.AtcLabel.Text = "АТХ:";
            // 
            // CMnnLabel
            // 
            this.CMnnLabel.AutoSize = true;
            this.CMnnLabel.Location = new System.Drawing.Point(12, 43);
            this.CMnnLabel.Name = "CMnnLabel";
            this.CMnnLabel.Size = new System.Drawing.Size(35, 13);
            this.CMnnLabel.TabIndex = 4;
            this.CMnnLabel.Text = "МНН:";
            // 
            // CTrnLabel
            // 
            this.CTrnLabel.AutoSize = true;
            this.CTrnLabel.Location = new System.Drawing.Point(12, 68);
            this.CTrnLabel.Name = "CTrnLabel";
            this.CTrnLabel.Size = new System.Drawing.Size(32, 13);
            this.CTrnLabel.TabIndex = 6;
            this.CTrnLabel.Text = "ТРН:";
            // 
            // AtcVCLibLinkBox
            // 
            this.AtcVCLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.AtcVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.AtcVCLibLinkBox.EnteredText = "";
            this.AtcVCLibLinkBox.Location = new System.Drawing.Point(101, 12);
            this.AtcVCLibLinkBox.Name = "AtcVCLibLinkBox";
            this.AtcVCLibLinkBox.Size = new System.Drawing.Size(386, 20);
            this.AtcVCLibLinkBox.TabIndex = 0;
            // 
            // CMnnVCLibLinkBox
            // 
            this.CMnnVCLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.CMnnVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.CMnnVCLibLinkBox.EnteredText = "";
            this.CMnnVCLibLinkBox.Location = new System.Drawing.Point(101, 38);
            this.CMnnVCLibLinkBox.Name = "CMnnVCLibLinkBox";
            this.CMnnVCLibLinkBox.Size = new System.Drawing.Size(386, 20);
            this.CMnnVCLibLinkBox.TabIndex = 1;
            // 
            // CTrnVCLibLinkBox
            // 
            this.CTrnVCLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.CTrnVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.CTrnVCLibLinkBox.EnteredText = "";
            this.CTrnVCLibLinkBox.Location = new System.Drawing.Point(101, 64);
            this.CTrnVCLibLinkBox.Name = "CTrnVCLibLinkBox";
            this.CTrnVCLibLinkBox.Size = new System.Drawing.Size(386, 20);
            this.CTrnVCLibLinkBox.TabIndex = 2;
            this.CTrnVCLibLinkBox.OnEdited += new System.EventHandler(this.CTrnVCLibLinkBox_OnEdited);
            // 
            // MainTabControl
            // 
            this.MainTabControl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.MainTabControl.Controls.Add(this.FactorsTabPage);
            this.MainTabControl.Controls.Add(this.MedicationsFormTabPage);
            this.MainTabControl.Controls.Add(this.MetodTabPage);
            this.MainTabControl.Controls.Add(this.DosesTabPage);
            this.MainTabControl.Location = new System.Drawing.Point(3, 119);
            this.MainTabControl.Name = "MainTabControl";
            this.MainTabControl.SelectedIndex = 0;
            this.MainTabControl.Size = new System.Drawing.Size(484, 247);
            this.MainTabControl.TabIndex = 8;
            // 
            // FactorsTabPage
            // 
            this.FactorsTabPage.Controls.Add(this.FactorsListView);
            this.FactorsTabPage.Location = new System.Drawing.Point(4, 22);
            this.FactorsTabPage.Name = "FactorsTabPage";
            this.FactorsTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.FactorsTabPage.Size = new System.Drawing.Size(476, 221);
            this.FactorsTabPage.TabIndex = 0;
            this.FactorsTabPage.Text = "Факторы";
            this.FactorsTabPage.UseVisualStyleBackColor = true;
            // 
            // FactorsListView
            // 
            this.FactorsListView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.FactorsListView.CanOpenObjects = true;
            this.FactorsListView.ForceReadOnly = false;
            this.FactorsListView.FullRowSelect = true;
            this.FactorsListView.GridLines = true;
            this.FactorsListView.HideSelection = false;
            this.FactorsListView.Location = new System.Drawing.Point(6, 6);
            this.FactorsListView.Name = "FactorsListView";
            this.FactorsListView.SelectedObject = null;
            this.FactorsListView.ShowItemToolTips = true;
            this.FactorsListView.Size = new System.Drawing.Size(464, 209);
            this.FactorsListView.StyleType = null;
            this.FactorsListView.TabIndex = 1;
            this.FactorsListView.UseCompatibleStateImageBehavior = false;
            this.FactorsListView.View = System.Windows.Forms.View.Details;
            // 
            // MedicationsFormTabPage
            // 
            this.MedicationsFormTabPage.Controls.Add(this.MedicationsFormDbcListView);
            this.MedicationsFormTabPage.Location = new System.Drawing.Point(4, 22);
            this.MedicationsFormTabPage.Name = "MedicationsFormTabPage";
            this.MedicationsFormTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.MedicationsFormTabPage.Size = new System.Drawing.Size(476, 221);
            this.MedicationsFormTabPage.TabIndex = 1;
            this.MedicationsFormTabPage.Text = "Формы выпуска";
            this.MedicationsFormTabPage.UseVisualStyleBackColor = true;
            // 
            // MedicationsFormDbcListView
            // 
            this.MedicationsFormDbcListView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.MedicationsFormDbcListView.CanOpenObjects = true;
            this.MedicationsFormDbcListView.ForceReadOnly = false;
            this.MedicationsFormDbcListView.FullRowSelect = true;
            this.MedicationsFormDbcListView.GridLines = true;
            this.MedicationsFormDbcListView.HideSelection = false;
            this.MedicationsFormDbcListView.Location = new System.Drawing.Point(6, 6);
            this.MedicationsFormDbcListView.Name = "MedicationsFormDbcListView";
            this.MedicationsFormDbcListView.SelectedObject = null;
            this.MedicationsFormDbcListView.ShowItemToolTips = true;
            this.MedicationsFormDbcListView.Size = new System.Drawing.Size(464, 209);
            this.MedicationsFormDbcListView.StyleType = null;
            this.MedicationsFormDbcListView.TabIndex = 0;
            this.MedicationsFormDbcListView.UseCompatibleStateImageBehavior = false;
            this.MedicationsFormDbcListView.View = System.Windows.Forms.View.Details;
            // 
            // MetodTabPage
            // 
            this.MetodTabPage.Controls.Add(this.MetodsListView);
            this.MetodTabPage.Location = new System.Drawing.Point(4, 22);
            this.MetodTabPage.Name = "MetodTabPage";
            this.MetodTabPage.Size = new System.Drawing.Size(476, 221);
            this.MetodTabPage.TabIndex = 2;
            this.MetodTabPage.Text = "Способы введения";
            this.MetodTabPage.UseVisualStyleBackColor = true;
            // 
            // MetodsListView
            // 
            this.MetodsListView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.MetodsListView.CanOpenObjects = true;
            this.MetodsListView.ForceReadOnly = false;
            this.MetodsListView.FullRowSelect = true;
            this.MetodsListView.GridLines = true;
            this.MetodsListView.HideSelection = false;
            this.MetodsListView.Location = new System.Drawing.Point(6, 6);
            this.MetodsListView.Name = "MetodsListView";
            this.MetodsListView.SelectedObject = null;
            this.MetodsListView.ShowItemToolTips = true;
            this.MetodsListView.Size = new System.Drawing.Size(464, 209);
            this.MetodsListView.StyleType = null;
            this.MetodsListView.TabIndex = 1;
            this.MetodsListView.UseCompatibleStateImageBehavior = false;
            this.MetodsListView.View = System.Windows.Forms.View.Details;
            // 
            // DosesTabPage
            // 
            this.DosesTabPage.Controls.Add(this.DosesListView);
            this.DosesTabPage.Location = new System.Drawing.Point(4, 22);
            this.DosesTabPage.Name = "DosesTabPage";
            this.DosesTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.DosesTabPage.Size = new System.Drawing.Size(476, 143);
            this.DosesTabPage.TabIndex = 3;
            this.DosesTabPage.Text = "Дозировки";
            this.DosesTabPage.UseVisualStyleBackColor = true;
            // 
            // DosesListView
            // 
            this.DosesListView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.DosesListView.CanOpenObjects = true;
            this.DosesListView.ForceReadOnly = false;
            this.DosesListView.FullRowSelect = true;
            this.DosesListView.GridLines = true;
            this.DosesListView.HideSelection = false;
            this.DosesListView.Location = new System.Drawing.Point(6, 6);
            this.DosesListView.Name = "DosesListView";
            this.DosesListView.SelectedObject = null;
            this.DosesListView.ShowItemToolTips = true;
            this.DosesListView.Size = new System.Drawing.Size(464, 131);
            this.DosesListView.StyleType = null;
            this.DosesListView.TabIndex = 2;
            this.DosesListView.UseCompatibleStateImageBehavior = false;
            this.DosesListView.View = System.Windows.Forms.View.Details;
            // 
            // FillButton
            // 
            this.FillButton.Location = new System.Drawing.Point(3, 90);
            this.FillButton.Name = "FillButton";
            this.FillButton.Size = new System.Drawing.Size(118, 23);
            this.FillButton.TabIndex = 7;
            this.FillButton.Text = "Заполнить факторы";
            this.FillButton.UseVisualStyleBackColor = true;
            this.FillButton.Click += new System.EventHandler(this.FillButton_Click);
            // 
            // TreatmentTemplateLinkMedicamentForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.FillButton);
            this.Controls.Add(this.MainTabControl);
            this.Controls.Add(this.AtcLabel);
            this.Controls.Add(this.AtcVCLibLinkBox);
            this.Controls.Add(this.CMnnLabel);
            this.Controls.Add(this.CMnnVCLibLinkBox);
            this.Controls.Add(this.CTrnLabel);
            this.Controls.Add(this.CTrnVCLibLinkBox);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.FormSaveBehaviour = PriteTra.UI.SaveBehaviour.Default;
            this.MinimumSize = new System.Drawing.Size(490, 369);
            this.Name = "TreatmentTemplateLinkMedicamentForm";
            this.Size = new System.Drawing.Size(490, 369);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.MainTabControl.ResumeLayout(false);
            this.FactorsTabPage.ResumeLayout(false);
            this.MedicationsFormTabPage.ResumeLayout(false);
            this.MetodTabPage.ResumeLayout(false);
            this.DosesTabPage.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
		}

		#endregion
	}
}
