namespace AKUZ.Client
{
    partial class BSKPatientForm
    {
        private System.ComponentModel.IContainer components = null;
        private PriteTra.UI.DbcListView2 BskRegisterLinkMnnsDbcListView2;
        private System.Windows.Forms.GroupBox PreparatsGroupBox;
        private System.Windows.Forms.GroupBox RecordsGroupBox;
        private PriteTra.UI.DbcListView2 RecordsListView;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Button EditPatientButton;
        private System.Windows.Forms.LinkLabel SetDateLinkLabel;
        private System.Windows.Forms.LinkLabel CloseLinkLabel;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel3;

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
            this.components = new System.ComponentModel.Container();
            this.BskRegisterLinkMnnsDbcListView2 = new PriteTra.UI.DbcListView2();
            this.PreparatsGroupBox = new System.Windows.Forms.GroupBox();
            this.RecordsGroupBox = new System.Windows.Forms.GroupBox();
            this.RecordsListView = new PriteTra.UI.DbcListView2();
            this.SetDateLinkLabel = new System.Windows.Forms.LinkLabel();
            this.CloseLinkLabel = new System.Windows.Forms.LinkLabel();
            this.label9 = new System.Windows.Forms.Label();
            this.EditPatientButton = new System.Windows.Forms.Button();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel3 = new System.Windows.Forms.Panel();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.helpProvider)).BeginInit();
            this.PreparatsGroupBox.SuspendLayout();
            this.RecordsGroupBox.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // PatientGroupBox
            // 
            this.PatientGroupBox.Dock = System.Windows.Forms.DockStyle.Top;
            this.PatientGroupBox.Size = new System.Drawing.Size(640, 193);
            // 
            // BskRegisterLinkMnnsDbcListView2
            // 
            this.BskRegisterLinkMnnsDbcListView2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.BskRegisterLinkMnnsDbcListView2.ForceReadOnly = true;
            this.BskRegisterLinkMnnsDbcListView2.FullRowSelect = true;
            this.BskRegisterLinkMnnsDbcListView2.GridLines = true;
            this.BskRegisterLinkMnnsDbcListView2.HideSelection = false;
            this.BskRegisterLinkMnnsDbcListView2.Location = new System.Drawing.Point(3, 16);
            this.BskRegisterLinkMnnsDbcListView2.Name = "BskRegisterLinkMnnsDbcListView2";
            this.BskRegisterLinkMnnsDbcListView2.SelectedObject = null;
            this.BskRegisterLinkMnnsDbcListView2.ShowItemToolTips = true;
            this.BskRegisterLinkMnnsDbcListView2.Size = new System.Drawing.Size(634, 98);
            this.BskRegisterLinkMnnsDbcListView2.StyleType = null;
            this.BskRegisterLinkMnnsDbcListView2.TabIndex = 22;
            this.BskRegisterLinkMnnsDbcListView2.UseCompatibleStateImageBehavior = false;
            this.BskRegisterLinkMnnsDbcListView2.View = System.Windows.Forms.View.Details;
            // 
            // PreparatsGroupBox
            // 
            this.PreparatsGroupBox.Controls.Add(this.BskRegisterLinkMnnsDbcListView2);
            this.PreparatsGroupBox.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.PreparatsGroupBox.Location = new System.Drawing.Point(0, 195);
            this.PreparatsGroupBox.Name = "PreparatsGroupBox";
            this.PreparatsGroupBox.Size = new System.Drawing.Size(640, 117);
            this.PreparatsGroupBox.TabIndex = 23;
            this.PreparatsGroupBox.TabStop = false;
            this.PreparatsGroupBox.Text = "Препараты";
            // 
            // RecordsGroupBox
            // 
            this.RecordsGroupBox.Controls.Add(this.RecordsListView);
            this.RecordsGroupBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.RecordsGroupBox.Location = new System.Drawing.Point(0, 30);
            this.RecordsGroupBox.Name = "RecordsGroupBox";
            this.RecordsGroupBox.Size = new System.Drawing.Size(640, 165);
            this.RecordsGroupBox.TabIndex = 24;
            this.RecordsGroupBox.TabStop = false;
            this.RecordsGroupBox.Text = "Записи регистра";
            // 
            // RecordsListView
            // 
            this.RecordsListView.CanDeleteObjects = false;
            this.RecordsListView.CanOpenObjects = true;
            this.RecordsListView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.RecordsListView.ForceReadOnly = false;
            this.RecordsListView.FullRowSelect = true;
            this.RecordsListView.GridLines = true;
            this.RecordsListView.HideSelection = false;
            this.RecordsListView.Location = new System.Drawing.Point(3, 16);
            this.RecordsListView.MultiSelect = false;
            this.RecordsListView.Name = "RecordsListView";
            this.RecordsListView.SelectedObject = null;
            this.RecordsListView.ShowItemToolTips = true;
            this.RecordsListView.Size = new System.Drawing.Size(634, 146);
            this.RecordsListView.StyleType = null;
            this.RecordsListView.TabIndex = 23;
            this.RecordsListView.UseCompatibleStateImageBehavior = false;
            this.RecordsListView.View = System.Windows.Forms.View.Details;
            this.RecordsListView.OnOpen += new PriteTra.UI.DbcListViewEventHandler(this.RecordsListView_OnOpen);
            this.RecordsListView.OnAdd += new PriteTra.UI.DbcListViewCancelEventHandler(this.RecordsListView_OnAdd);
            // 
            // SetDateLinkLabel
            // 
            this.SetDateLinkLabel.AutoSize = true;
            this.SetDateLinkLabel.Location = new System.Drawing.Point(208, 29);
            this.SetDateLinkLabel.Name = "SetDateLinkLabel";
            this.SetDateLinkLabel.Size = new System.Drawing.Size(112, 13);
            this.SetDateLinkLabel.TabIndex = 27;
            this.SetDateLinkLabel.TabStop = true;
            this.SetDateLinkLabel.Text = "Поставить на Д учет";
            this.SetDateLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.SetDateLinkLabel_LinkClicked);
            // 
            // CloseLinkLabel
            // 
            this.CloseLinkLabel.AutoSize = true;
            this.CloseLinkLabel.Location = new System.Drawing.Point(105, 29);
            this.CloseLinkLabel.Name = "CloseLinkLabel";
            this.CloseLinkLabel.Size = new System.Drawing.Size(97, 13);
            this.CloseLinkLabel.TabIndex = 28;
            this.CloseLinkLabel.TabStop = true;
            this.CloseLinkLabel.Text = "Закрыть терапию";
            this.CloseLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.CloseLinkLabel_LinkClicked);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(3, 5);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(455, 13);
            this.label9.TabIndex = 26;
            this.label9.Text = "* - АК?????? -поиск по номеру амб.карты, ИБ?????? -поиск по номеру истории болезн" +
    "и";
            // 
            // EditPatientButton
            // 
            this.EditPatientButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.EditPatientButton.Location = new System.Drawing.Point(559, 2);
            this.EditPatientButton.Name = "EditPatientButton";
            this.EditPatientButton.Size = new System.Drawing.Size(75, 23);
            this.EditPatientButton.TabIndex = 25;
            this.EditPatientButton.Text = "Исправить";
            this.EditPatientButton.UseVisualStyleBackColor = true;
            this.EditPatientButton.Click += new System.EventHandler(this.EditPatientButton_Click);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.SetDateLinkLabel);
            this.panel2.Controls.Add(this.CloseLinkLabel);
            this.panel2.Controls.Add(this.RecordsGroupBox);
            this.panel2.Controls.Add(this.PreparatsGroupBox);
            this.panel2.Controls.Add(this.panel3);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(0, 263);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(640, 312);
            this.panel2.TabIndex = 19;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.label9);
            this.panel3.Controls.Add(this.EditPatientButton);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel3.Location = new System.Drawing.Point(0, 0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(640, 30);
            this.panel3.TabIndex = 24;
            // 
            // BSKPatientForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panel2);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.MaximumSize = new System.Drawing.Size(640, 575);
            this.MinimumSize = new System.Drawing.Size(640, 575);
            this.Name = "BSKPatientForm";
            this.Size = new System.Drawing.Size(640, 575);
            this.Controls.SetChildIndex(this.PatientGroupBox, 0);
            this.Controls.SetChildIndex(this.panel2, 0);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.helpProvider)).EndInit();
            this.PreparatsGroupBox.ResumeLayout(false);
            this.RecordsGroupBox.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
