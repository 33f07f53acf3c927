using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Expression;
using PriteTra.UI;
using PriteTra.UI.DataGridViews;
using AKUZ.Entities;
namespace AKUZ.Client
{
    partial class IntoxicationRejectionForm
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
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.CommentLabel = new System.Windows.Forms.Label();
            this.ReasonLabel = new System.Windows.Forms.Label();
            this.CommentDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.ReasonDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
            this.AppearanceDescriptionDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.AppearanceDescriptionLabel = new System.Windows.Forms.Label();
            this.BehaviorLabel = new System.Windows.Forms.Label();
            this.BehaviorDescriptionDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.BehaviorDescriptionLabel = new System.Windows.Forms.Label();
            this.AppearanceLabel = new System.Windows.Forms.Label();
            this.BreathControl = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.breathResearchForm1 = new AKUZ.Client.BreathDiagnosticsForm();
            this.firstResearchAddLinkLabel = new System.Windows.Forms.LinkLabel();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.breathResearchForm2 = new AKUZ.Client.BreathDiagnosticsForm();
            this.secondResearchAddLinkLabel = new System.Windows.Forms.LinkLabel();
            this.AppearanceComboBox = new System.Windows.Forms.ComboBox();
            this.BehaviorComboBox = new System.Windows.Forms.ComboBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            this.BreathControl.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.SuspendLayout();
            // 
            // CommentLabel
            // 
            this.CommentLabel.AutoSize = true;
            this.CommentLabel.Location = new System.Drawing.Point(9, 56);
            this.CommentLabel.Name = "CommentLabel";
            this.CommentLabel.Size = new System.Drawing.Size(77, 13);
            this.CommentLabel.TabIndex = 2;
            this.CommentLabel.Text = "Комментарий";
            // 
            // ReasonLabel
            // 
            this.ReasonLabel.AutoSize = true;
            this.ReasonLabel.Location = new System.Drawing.Point(9, 13);
            this.ReasonLabel.Name = "ReasonLabel";
            this.ReasonLabel.Size = new System.Drawing.Size(91, 13);
            this.ReasonLabel.TabIndex = 0;
            this.ReasonLabel.Text = "Причина отказа:";
            // 
            // CommentDbcTextBox
            // 
            this.CommentDbcTextBox.Location = new System.Drawing.Point(12, 75);
            this.CommentDbcTextBox.Multiline = true;
            this.CommentDbcTextBox.Name = "CommentDbcTextBox";
            this.CommentDbcTextBox.Size = new System.Drawing.Size(579, 40);
            this.CommentDbcTextBox.TabIndex = 3;
            // 
            // ReasonDbcComboBoxTbl
            // 
            this.ReasonDbcComboBoxTbl.ChoiceAttributeMode = true;
            this.ReasonDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ReasonDbcComboBoxTbl.FormattingEnabled = true;
            this.ReasonDbcComboBoxTbl.Location = new System.Drawing.Point(12, 32);
            this.ReasonDbcComboBoxTbl.Name = "ReasonDbcComboBoxTbl";
            this.ReasonDbcComboBoxTbl.Size = new System.Drawing.Size(579, 21);
            this.ReasonDbcComboBoxTbl.TabIndex = 1;
            // 
            // AppearanceDescriptionDbcTextBox
            // 
            this.AppearanceDescriptionDbcTextBox.Location = new System.Drawing.Point(12, 181);
            this.AppearanceDescriptionDbcTextBox.Multiline = true;
            this.AppearanceDescriptionDbcTextBox.Name = "AppearanceDescriptionDbcTextBox";
            this.AppearanceDescriptionDbcTextBox.Size = new System.Drawing.Size(579, 78);
            this.AppearanceDescriptionDbcTextBox.TabIndex = 7;
            // 
            // AppearanceDescriptionLabel
            // 
            this.AppearanceDescriptionLabel.AutoSize = true;
            this.AppearanceDescriptionLabel.Location = new System.Drawing.Point(9, 164);
            this.AppearanceDescriptionLabel.Name = "AppearanceDescriptionLabel";
            this.AppearanceDescriptionLabel.Size = new System.Drawing.Size(133, 13);
            this.AppearanceDescriptionLabel.TabIndex = 6;
            this.AppearanceDescriptionLabel.Text = "Внешний вид (описание):";
            // 
            // BehaviorLabel
            // 
            this.BehaviorLabel.AutoSize = true;
            this.BehaviorLabel.Location = new System.Drawing.Point(9, 267);
            this.BehaviorLabel.Name = "BehaviorLabel";
            this.BehaviorLabel.Size = new System.Drawing.Size(66, 13);
            this.BehaviorLabel.TabIndex = 12;
            this.BehaviorLabel.Text = "Поведение:";
            // 
            // BehaviorDescriptionDbcTextBox
            // 
            this.BehaviorDescriptionDbcTextBox.Location = new System.Drawing.Point(12, 332);
            this.BehaviorDescriptionDbcTextBox.Multiline = true;
            this.BehaviorDescriptionDbcTextBox.Name = "BehaviorDescriptionDbcTextBox";
            this.BehaviorDescriptionDbcTextBox.Size = new System.Drawing.Size(579, 80);
            this.BehaviorDescriptionDbcTextBox.TabIndex = 15;
            // 
            // BehaviorDescriptionLabel
            // 
            this.BehaviorDescriptionLabel.AutoSize = true;
            this.BehaviorDescriptionLabel.Location = new System.Drawing.Point(9, 315);
            this.BehaviorDescriptionLabel.Name = "BehaviorDescriptionLabel";
            this.BehaviorDescriptionLabel.Size = new System.Drawing.Size(123, 13);
            this.BehaviorDescriptionLabel.TabIndex = 14;
            this.BehaviorDescriptionLabel.Text = "Поведение (описание):";
            // 
            // AppearanceLabel
            // 
            this.AppearanceLabel.AutoSize = true;
            this.AppearanceLabel.Location = new System.Drawing.Point(9, 118);
            this.AppearanceLabel.Name = "AppearanceLabel";
            this.AppearanceLabel.Size = new System.Drawing.Size(76, 13);
            this.AppearanceLabel.TabIndex = 4;
            this.AppearanceLabel.Text = "Внешний вид:";
            // 
            // BreathControl
            // 
            this.BreathControl.Controls.Add(this.tabPage1);
            this.BreathControl.Controls.Add(this.tabPage2);
            this.BreathControl.Location = new System.Drawing.Point(11, 423);
            this.BreathControl.Name = "BreathControl";
            this.BreathControl.SelectedIndex = 0;
            this.BreathControl.Size = new System.Drawing.Size(580, 204);
            this.BreathControl.TabIndex = 16;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.breathResearchForm1);
            this.tabPage1.Controls.Add(this.firstResearchAddLinkLabel);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(572, 178);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Первое исследование";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // breathResearchForm1
            // 
            this.breathResearchForm1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.breathResearchForm1.DisplayAttributes = null;
            this.breathResearchForm1.DisplayFormat = null;
            this.breathResearchForm1.InModalState = false;
            this.breathResearchForm1.IsolationLevel = System.Data.IsolationLevel.Unspecified;
            this.breathResearchForm1.Location = new System.Drawing.Point(6, 18);
            this.breathResearchForm1.MaximumSize = new System.Drawing.Size(560, 200);
            this.breathResearchForm1.MinimumSize = new System.Drawing.Size(560, 100);
            this.breathResearchForm1.Name = "breathResearchForm1";
            this.breathResearchForm1.ShowErrorsForm = true;
            this.breathResearchForm1.Size = new System.Drawing.Size(560, 152);
            this.breathResearchForm1.TabIndex = 1;
            // 
            // firstResearchAddLinkLabel
            // 
            this.firstResearchAddLinkLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.firstResearchAddLinkLabel.AutoSize = true;
            this.firstResearchAddLinkLabel.Location = new System.Drawing.Point(507, 3);
            this.firstResearchAddLinkLabel.Name = "firstResearchAddLinkLabel";
            this.firstResearchAddLinkLabel.Size = new System.Drawing.Size(57, 13);
            this.firstResearchAddLinkLabel.TabIndex = 0;
            this.firstResearchAddLinkLabel.TabStop = true;
            this.firstResearchAddLinkLabel.Text = "Добавить";
            this.firstResearchAddLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.firstResearchAddLinkLabel_LinkClicked);
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.breathResearchForm2);
            this.tabPage2.Controls.Add(this.secondResearchAddLinkLabel);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(572, 178);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "Второе исследование через 15-20 минут";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // breathResearchForm2
            // 
            this.breathResearchForm2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.breathResearchForm2.DisplayAttributes = null;
            this.breathResearchForm2.DisplayFormat = null;
            this.breathResearchForm2.InModalState = false;
            this.breathResearchForm2.IsolationLevel = System.Data.IsolationLevel.Unspecified;
            this.breathResearchForm2.Location = new System.Drawing.Point(6, 19);
            this.breathResearchForm2.MaximumSize = new System.Drawing.Size(560, 200);
            this.breathResearchForm2.MinimumSize = new System.Drawing.Size(560, 100);
            this.breathResearchForm2.Name = "breathResearchForm2";
            this.breathResearchForm2.ShowErrorsForm = true;
            this.breathResearchForm2.Size = new System.Drawing.Size(560, 143);
            this.breathResearchForm2.TabIndex = 33;
            // 
            // secondResearchAddLinkLabel
            // 
            this.secondResearchAddLinkLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.secondResearchAddLinkLabel.AutoSize = true;
            this.secondResearchAddLinkLabel.Location = new System.Drawing.Point(507, 3);
            this.secondResearchAddLinkLabel.Name = "secondResearchAddLinkLabel";
            this.secondResearchAddLinkLabel.Size = new System.Drawing.Size(57, 13);
            this.secondResearchAddLinkLabel.TabIndex = 32;
            this.secondResearchAddLinkLabel.TabStop = true;
            this.secondResearchAddLinkLabel.Text = "Добавить";
            this.secondResearchAddLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.secondResearchAddLinkLabel_LinkClicked);
            // 
            // AppearanceComboBox
            // 
            this.AppearanceComboBox.FormattingEnabled = true;
            this.AppearanceComboBox.Location = new System.Drawing.Point(11, 139);
            this.AppearanceComboBox.Name = "AppearanceComboBox";
            this.AppearanceComboBox.Size = new System.Drawing.Size(357, 21);
            this.AppearanceComboBox.TabIndex = 17;
            // 
            // BehaviorComboBox
            // 
            this.BehaviorComboBox.FormattingEnabled = true;
            this.BehaviorComboBox.Location = new System.Drawing.Point(11, 283);
            this.BehaviorComboBox.Name = "BehaviorComboBox";
            this.BehaviorComboBox.Size = new System.Drawing.Size(357, 21);
            this.BehaviorComboBox.TabIndex = 18;
            // 
            // IntoxicationRejectionForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.BehaviorComboBox);
            this.Controls.Add(this.AppearanceComboBox);
            this.Controls.Add(this.BreathControl);
            this.Controls.Add(this.AppearanceLabel);
            this.Controls.Add(this.BehaviorLabel);
            this.Controls.Add(this.BehaviorDescriptionDbcTextBox);
            this.Controls.Add(this.BehaviorDescriptionLabel);
            this.Controls.Add(this.AppearanceDescriptionDbcTextBox);
            this.Controls.Add(this.AppearanceDescriptionLabel);
            this.Controls.Add(this.ReasonDbcComboBoxTbl);
            this.Controls.Add(this.CommentLabel);
            this.Controls.Add(this.CommentDbcTextBox);
            this.Controls.Add(this.ReasonLabel);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.MaximumSize = new System.Drawing.Size(600, 682);
            this.MinimumSize = new System.Drawing.Size(600, 630);
            this.Name = "IntoxicationRejectionForm";
            this.Size = new System.Drawing.Size(600, 630);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            this.BreathControl.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label CommentLabel;
        private System.Windows.Forms.Label ReasonLabel;
        private PriteTra.UI.DbcTextBox CommentDbcTextBox;
        private PriteTra.UI.DbcComboBoxTbl ReasonDbcComboBoxTbl;
        private PriteTra.UI.DbcTextBox AppearanceDescriptionDbcTextBox;
        private System.Windows.Forms.Label AppearanceDescriptionLabel;
        private System.Windows.Forms.Label BehaviorLabel;
        private PriteTra.UI.DbcTextBox BehaviorDescriptionDbcTextBox;
        private System.Windows.Forms.Label BehaviorDescriptionLabel;
        private System.Windows.Forms.Label AppearanceLabel;
        private System.Windows.Forms.TabControl BreathControl;
        private System.Windows.Forms.TabPage tabPage1;
        private BreathDiagnosticsForm breathResearchForm1;
        private System.Windows.Forms.LinkLabel firstResearchAddLinkLabel;
        private System.Windows.Forms.TabPage tabPage2;
        private BreathDiagnosticsForm breathResearchForm2;
        private System.Windows.Forms.LinkLabel secondResearchAddLinkLabel;
        private System.Windows.Forms.ComboBox AppearanceComboBox;
        private System.Windows.Forms.ComboBox BehaviorComboBox;
        private INTOXICATION_REJECTION IntoxicationRejection
        {
            get { return (AKUZ.Entities.INTOXICATION_REJECTION)DataObjectAtPath; }
        }
    }
}
