using PriteTra.Common;
using PriteTra.UI;
using System.ComponentModel;
namespace AKUZ.Client
{
    /// <summary> Представление формы результата рентгенологического исследования </summary>
    partial class ARMXRayResultForm
    {
        /// <summary> Переменная конструктора </summary>
        private IContainer components;

        /// <summary> Очистка ресурсов</summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
           components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Код, автоматически созданный конструктором

        private void InitializeComponent()
        {
            this.ExternalNumberTextBox = new PriteTra.UI.DbcTextBox();
            this.NumberTextBox = new PriteTra.UI.DbcTextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.AgeLabel = new PriteTra.UI.DbcLabel();
            this.SexLabel = new PriteTra.UI.DbcLabel();
            this.label16 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.PatientLabel = new PriteTra.UI.DbcLabel();
            this.tabControl2 = new System.Windows.Forms.TabControl();
            this.DiagnosisTabPage = new System.Windows.Forms.TabPage();
            this.MkbTextBox = new PriteTra.UI.DbcTextBox();
            this.PurposeTabPage = new System.Windows.Forms.TabPage();
            this.StudyPurposeTextBox = new PriteTra.UI.DbcTextBox();
            this.CommentsTabPage = new System.Windows.Forms.TabPage();
            this.RefferalCommentTextBox = new PriteTra.UI.DbcTextBox();
            this.AddInfoGlassButton = new System.Windows.Forms.Button();
            this.IncludeXRayResearchForm = new AKUZ.Client.RouteToXRayResearchForm();
            this.ServiceNameTextBox = new PriteTra.UI.DbcTextBox();
            ((System.ComponentModel.ISupportInitialize)(errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(presetProvider)).BeginInit();
            this.tabControl2.SuspendLayout();
            this.DiagnosisTabPage.SuspendLayout();
            this.PurposeTabPage.SuspendLayout();
            this.CommentsTabPage.SuspendLayout();
            this.SuspendLayout();
            // 
            // ExternalNumberTextBox
            // 
            this.ExternalNumberTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ExternalNumberTextBox.ForceReadOnly = true;
            this.ExternalNumberTextBox.ForeColor = System.Drawing.SystemColors.ButtonShadow;
            this.ExternalNumberTextBox.Location = new System.Drawing.Point(305, 5);
            this.ExternalNumberTextBox.Name = "ExternalNumberTextBox";
            this.ExternalNumberTextBox.ReadOnly = true;
            this.ExternalNumberTextBox.Size = new System.Drawing.Size(113, 23);
            this.ExternalNumberTextBox.TabIndex = 1;
            // 
            // NumberTextBox
            // 
            this.NumberTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.NumberTextBox.ForceReadOnly = true;
            this.NumberTextBox.Location = new System.Drawing.Point(54, 5);
            this.NumberTextBox.Name = "NumberTextBox";
            this.NumberTextBox.Size = new System.Drawing.Size(141, 23);
            this.NumberTextBox.TabIndex = 0;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(3, 63);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(86, 15);
            this.label9.TabIndex = 74;
            this.label9.Text = "Исследование";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(201, 8);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(98, 15);
            this.label6.TabIndex = 80;
            this.label6.Text = "Внешний номер";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(3, 9);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(45, 15);
            this.label5.TabIndex = 78;
            this.label5.Text = "Номер";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.label17.Location = new System.Drawing.Point(3, 36);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(50, 13);
            this.label17.TabIndex = 83;
            this.label17.Text = "Пациент";
            // 
            // AgeLabel
            // 
            this.AgeLabel.AutoSize = true;
            this.AgeLabel.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.AgeLabel.Location = new System.Drawing.Point(498, 34);
            this.AgeLabel.Name = "AgeLabel";
            this.AgeLabel.Size = new System.Drawing.Size(69, 15);
            this.AgeLabel.TabIndex = 81;
            this.AgeLabel.Text = "31.12.2008";
            // 
            // SexLabel
            // 
            this.SexLabel.AutoSize = true;
            this.SexLabel.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.SexLabel.Location = new System.Drawing.Point(607, 35);
            this.SexLabel.Name = "SexLabel";
            this.SexLabel.Size = new System.Drawing.Size(19, 15);
            this.SexLabel.TabIndex = 82;
            this.SexLabel.Text = "Ж";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.label16.Location = new System.Drawing.Point(412, 36);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(86, 13);
            this.label16.TabIndex = 84;
            this.label16.Text = "Дата рождения";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.label15.Location = new System.Drawing.Point(579, 36);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(27, 13);
            this.label15.TabIndex = 85;
            this.label15.Text = "Пол";
            // 
            // PatientLabel
            // 
            this.PatientLabel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.PatientLabel.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.PatientLabel.Font = new System.Drawing.Font("Segoe UI", 9F, (System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline), System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.PatientLabel.ForeColor = System.Drawing.Color.Navy;
            this.PatientLabel.Location = new System.Drawing.Point(56, 33);
            this.PatientLabel.Name = "PatientLabel";
            this.PatientLabel.Size = new System.Drawing.Size(350, 16);
            this.PatientLabel.TabIndex = 3;
            this.PatientLabel.Text = "dbcLabel1";
            // 
            // tabControl2
            // 
            this.tabControl2.Controls.Add(this.DiagnosisTabPage);
            this.tabControl2.Controls.Add(this.PurposeTabPage);
            this.tabControl2.Controls.Add(this.CommentsTabPage);
            this.tabControl2.Location = new System.Drawing.Point(3, 88);
            this.tabControl2.Name = "tabControl2";
            this.tabControl2.SelectedIndex = 0;
            this.tabControl2.Size = new System.Drawing.Size(626, 89);
            this.tabControl2.TabIndex = 5;
            // 
            // DiagnosisTabPage
            // 
            this.DiagnosisTabPage.Controls.Add(this.MkbTextBox);
            this.DiagnosisTabPage.Location = new System.Drawing.Point(4, 24);
            this.DiagnosisTabPage.Name = "DiagnosisTabPage";
            this.DiagnosisTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.DiagnosisTabPage.Size = new System.Drawing.Size(618, 61);
            this.DiagnosisTabPage.TabIndex = 0;
            this.DiagnosisTabPage.Text = "Диагноз";
            this.DiagnosisTabPage.UseVisualStyleBackColor = true;
            // 
            // MkbTextBox
            // 
            this.MkbTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.MkbTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.MkbTextBox.Location = new System.Drawing.Point(3, 3);
            this.MkbTextBox.Multiline = true;
            this.MkbTextBox.Name = "MkbTextBox";
            this.MkbTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.MkbTextBox.Size = new System.Drawing.Size(612, 55);
            this.MkbTextBox.TabIndex = 5;
            // 
            // PurposeTabPage
            // 
            this.PurposeTabPage.Controls.Add(this.StudyPurposeTextBox);
            this.PurposeTabPage.Location = new System.Drawing.Point(4, 24);
            this.PurposeTabPage.Name = "PurposeTabPage";
            this.PurposeTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.PurposeTabPage.Size = new System.Drawing.Size(615, 61);
            this.PurposeTabPage.TabIndex = 1;
            this.PurposeTabPage.Text = "Цель исследования";
            this.PurposeTabPage.UseVisualStyleBackColor = true;
            // 
            // StudyPurposeTextBox
            // 
            this.StudyPurposeTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.StudyPurposeTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.StudyPurposeTextBox.ForceReadOnly = true;
            this.StudyPurposeTextBox.Location = new System.Drawing.Point(3, 3);
            this.StudyPurposeTextBox.Multiline = true;
            this.StudyPurposeTextBox.Name = "StudyPurposeTextBox";
            this.StudyPurposeTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.StudyPurposeTextBox.Size = new System.Drawing.Size(609, 55);
            this.StudyPurposeTextBox.TabIndex = 6;
            // 
            // CommentsTabPage
            // 
            this.CommentsTabPage.Controls.Add(this.RefferalCommentTextBox);
            this.CommentsTabPage.Location = new System.Drawing.Point(4, 24);
            this.CommentsTabPage.Name = "CommentsTabPage";
            this.CommentsTabPage.Size = new System.Drawing.Size(615, 61);
            this.CommentsTabPage.TabIndex = 2;
            this.CommentsTabPage.Text = "Комментарии";
            this.CommentsTabPage.UseVisualStyleBackColor = true;
            // 
            // RefferalCommentTextBox
            // 
            this.RefferalCommentTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.RefferalCommentTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.RefferalCommentTextBox.ForceReadOnly = true;
            this.RefferalCommentTextBox.Location = new System.Drawing.Point(0, 0);
            this.RefferalCommentTextBox.Multiline = true;
            this.RefferalCommentTextBox.Name = "RefferalCommentTextBox";
            this.RefferalCommentTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.RefferalCommentTextBox.Size = new System.Drawing.Size(615, 61);
            this.RefferalCommentTextBox.TabIndex = 7;
            // 
            // AddInfoGlassButton
            // 
            this.AddInfoGlassButton.BackColor = System.Drawing.Color.White;
            this.AddInfoGlassButton.Enabled = false;
            this.AddInfoGlassButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.AddInfoGlassButton.ForeColor = System.Drawing.Color.Black;
            this.AddInfoGlassButton.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.AddInfoGlassButton.Location = new System.Drawing.Point(424, 5);
            this.AddInfoGlassButton.Name = "AddInfoGlassButton";
            this.AddInfoGlassButton.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.AddInfoGlassButton.Size = new System.Drawing.Size(205, 23);
            this.AddInfoGlassButton.TabIndex = 2;
            this.AddInfoGlassButton.Text = "Дополнительная информация     ";
            this.AddInfoGlassButton.UseVisualStyleBackColor = false;
            this.AddInfoGlassButton.Click += new System.EventHandler(this.AddInfoGlassButton_Click);
            // 
            // IncludeXRayResearchForm
            // 
            this.IncludeXRayResearchForm.DisplayAttributes = null;
            this.IncludeXRayResearchForm.DisplayFormat = null;
            this.IncludeXRayResearchForm.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.IncludeXRayResearchForm.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.IncludeXRayResearchForm.InModalState = false;
            this.IncludeXRayResearchForm.IsolationLevel = System.Data.IsolationLevel.Unspecified;
            this.IncludeXRayResearchForm.Location = new System.Drawing.Point(0, 183);
            this.IncludeXRayResearchForm.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.IncludeXRayResearchForm.MinimumSize = new System.Drawing.Size(538, 287);
            this.IncludeXRayResearchForm.Name = "IncludeXRayResearchForm";
            this.IncludeXRayResearchForm.ShowErrorsForm = true;
            this.IncludeXRayResearchForm.Size = new System.Drawing.Size(636, 423);
            this.IncludeXRayResearchForm.TabIndex = 12;
            // 
            // ServiceNameTextBox
            // 
            this.ServiceNameTextBox.ForceReadOnly = true;
            this.ServiceNameTextBox.Location = new System.Drawing.Point(95, 59);
            this.ServiceNameTextBox.Name = "ServiceNameTextBox";
            this.ServiceNameTextBox.Size = new System.Drawing.Size(534, 23);
            this.ServiceNameTextBox.TabIndex = 4;
            // 
            // ARMXRayResultForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.ServiceNameTextBox);
            this.Controls.Add(this.IncludeXRayResearchForm);
            this.Controls.Add(this.AddInfoGlassButton);
            this.Controls.Add(this.tabControl2);
            this.Controls.Add(this.ExternalNumberTextBox);
            this.Controls.Add(this.NumberTextBox);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label17);
            this.Controls.Add(this.AgeLabel);
            this.Controls.Add(this.SexLabel);
            this.Controls.Add(this.label16);
            this.Controls.Add(this.label15);
            this.Controls.Add(this.PatientLabel);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.MaximumSize = new System.Drawing.Size(636, 606);
            this.MinimumSize = new System.Drawing.Size(636, 606);
            this.Name = "ARMXRayResultForm";
            this.Size = new System.Drawing.Size(636, 606);
            ((System.ComponentModel.ISupportInitialize)(errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(presetProvider)).EndInit();
            this.tabControl2.ResumeLayout(false);
            this.DiagnosisTabPage.ResumeLayout(false);
            this.DiagnosisTabPage.PerformLayout();
            this.PurposeTabPage.ResumeLayout(false);
            this.PurposeTabPage.PerformLayout();
            this.CommentsTabPage.ResumeLayout(false);
            this.CommentsTabPage.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private DbcTextBox ExternalNumberTextBox;
        private DbcTextBox NumberTextBox;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label17;
        private DbcLabel AgeLabel;
        private DbcLabel SexLabel;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label15;
        private DbcLabel PatientLabel;
        private System.Windows.Forms.TabControl tabControl2;
        private System.Windows.Forms.TabPage DiagnosisTabPage;
        private DbcTextBox MkbTextBox;
        private System.Windows.Forms.TabPage PurposeTabPage;
        private DbcTextBox StudyPurposeTextBox;
        private System.Windows.Forms.TabPage CommentsTabPage;
        private DbcTextBox RefferalCommentTextBox;
        private System.Windows.Forms.Button AddInfoGlassButton;
        private RouteToXRayResearchForm IncludeXRayResearchForm;
        private DbcTextBox ServiceNameTextBox;

    }
}
