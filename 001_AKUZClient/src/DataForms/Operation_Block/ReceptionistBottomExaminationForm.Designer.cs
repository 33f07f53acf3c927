using AKUZ.Entities;

namespace AKUZ.Client.DataForms.Operation_Block
{
    partial class ReceptionistBottomExaminationForm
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

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.tabControl3 = new System.Windows.Forms.TabControl();
            this.tabPage = new System.Windows.Forms.TabPage();
            this.TNMSMaskedTextBox = new AKUZ.Client.TNMSMaskedTextBox();
            this.DescriptiontextBox = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.DiagnosisTextBox = new PriteTra.UI.DbcTextBox();
            this.MkbLinkBox = new PriteTra.UI.MKBCodeLinkBox();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.AssociatedDiseasesListView = new PriteTra.UI.VCLibListView();
            this.columnHeader7 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader8 = new System.Windows.Forms.ColumnHeader();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.DiagnosisHistoryListView = new PriteTra.UI.VCLibListView();
            this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.label10 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.complicationDiagnosisTextBox = new PriteTra.UI.DbcTextBox();
            this.complicationMkbCodeLinkBox1 = new PriteTra.UI.MKBCodeLinkBox();
            this.DiagnosisButton = new System.Windows.Forms.Button();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.MainPanel.SuspendLayout();
            this.ExtraTempListBorderPanel.SuspendLayout();
            this.topPanel.SuspendLayout();
            this.MainTempListPanel.SuspendLayout();
            this.mainTopPanel.SuspendLayout();
            this.ScrollablePanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            this.tabControl3.SuspendLayout();
            this.tabPage.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.SuspendLayout();
            // 
            // MainPanel
            // 
            this.MainPanel.Controls.Add(this.tabControl3);
            this.MainPanel.Size = new System.Drawing.Size(1148, 97);
            this.MainPanel.Controls.SetChildIndex(this.tabControl3, 0);
            this.MainPanel.Controls.SetChildIndex(this.ExtraTempListBorderPanel, 0);
            // 
            // topPanel
            // 
            this.topPanel.Size = new System.Drawing.Size(1148, 68);
            // 
            // MainTempListPanel
            // 
            this.MainTempListPanel.Size = new System.Drawing.Size(1148, 32);
            // 
            // HeartRetractionFrequenceBox
            // 
            this.ArterialHighPressureBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.HeartRetractionFrequenceBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.SaturationNumBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.TemperatureNumBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.ArterialLowPressureBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.BreathFrequenceBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // mainTopPanel
            // 
            this.mainTopPanel.Controls.Add(this.DiagnosisButton);
            this.mainTopPanel.Size = new System.Drawing.Size(1148, 36);
            this.mainTopPanel.Controls.SetChildIndex(this.Arxivbutton, 0);
            this.mainTopPanel.Controls.SetChildIndex(this.LanletiaButton, 0);
            this.mainTopPanel.Controls.SetChildIndex(this.StatusComboBox, 0);
            this.mainTopPanel.Controls.SetChildIndex(this.label1, 0);
            this.mainTopPanel.Controls.SetChildIndex(this.DiagnosisButton, 0);
            // 
            // StatusComboBox
            // 
            this.StatusComboBox.Size = new System.Drawing.Size(722, 21);
            // 
            // LanletiaButton
            // 
            this.LanletiaButton.Location = new System.Drawing.Point(947, 5);
            // 
            // Arxivbutton
            // 
            this.Arxivbutton.Location = new System.Drawing.Point(801, 5);
            // 
            // ScrollablePanel
            // 
            this.ScrollablePanel.Size = new System.Drawing.Size(1148, 165);
            // 
            // tabControl3
            // 
            this.tabControl3.Controls.Add(this.tabPage);
            this.tabControl3.Controls.Add(this.tabPage2);
            this.tabControl3.Controls.Add(this.tabPage3);
            this.tabControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl3.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.tabControl3.Location = new System.Drawing.Point(0, 0);
            this.tabControl3.Name = "tabControl3";
            this.tabControl3.SelectedIndex = 0;
            this.tabControl3.Size = new System.Drawing.Size(1148, 97);
            this.tabControl3.TabIndex = 107;
            // 
            // tabPage
            // 
            this.tabPage.Controls.Add(this.TNMSMaskedTextBox);
            this.tabPage.Controls.Add(this.DescriptiontextBox);
            this.tabPage.Controls.Add(this.label6);
            this.tabPage.Controls.Add(this.label7);
            this.tabPage.Controls.Add(this.DiagnosisTextBox);
            this.tabPage.Controls.Add(this.MkbLinkBox);
            this.tabPage.Location = new System.Drawing.Point(4, 24);
            this.tabPage.Name = "tabPage";
            this.tabPage.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage.Size = new System.Drawing.Size(1140, 69);
            this.tabPage.TabIndex = 0;
            this.tabPage.Text = "Основное заболевание";
            this.tabPage.UseVisualStyleBackColor = true;
            // 
            // TNMSMaskedTextBox
            // 
            this.TNMSMaskedTextBox.AllowResizeDropDown = true;
            this.TNMSMaskedTextBox.ControlSize = new System.Drawing.Size(150, 146);
            this.TNMSMaskedTextBox.DropSize = new System.Drawing.Size(121, 120);
            this.TNMSMaskedTextBox.FormattingEnabled = true;
            this.TNMSMaskedTextBox.Location = new System.Drawing.Point(168, 7);
            this.TNMSMaskedTextBox.Name = "TNMSMaskedTextBox";
            this.TNMSMaskedTextBox.Placeholder = null;
            this.TNMSMaskedTextBox.Size = new System.Drawing.Size(121, 23);
            this.TNMSMaskedTextBox.TabIndex = 5;
            // 
            // DescriptiontextBox
            // 
            this.DescriptiontextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.DescriptiontextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.DescriptiontextBox.Location = new System.Drawing.Point(293, 7);
            this.DescriptiontextBox.Name = "DescriptiontextBox";
            this.DescriptiontextBox.ReadOnly = true;
            this.DescriptiontextBox.Size = new System.Drawing.Size(841, 23);
            this.DescriptiontextBox.TabIndex = 4;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label6.Location = new System.Drawing.Point(7, 8);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(34, 15);
            this.label6.TabIndex = 0;
            this.label6.Text = "МКБ";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label7.Location = new System.Drawing.Point(6, 34);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(55, 15);
            this.label7.TabIndex = 3;
            this.label7.Text = "Диагноз";
            // 
            // DiagnosisTextBox
            // 
            this.DiagnosisTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.DiagnosisTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.DiagnosisTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.DiagnosisTextBox.Location = new System.Drawing.Point(82, 34);
            this.DiagnosisTextBox.Multiline = true;
            this.DiagnosisTextBox.Name = "DiagnosisTextBox";
            this.DiagnosisTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.DiagnosisTextBox.Size = new System.Drawing.Size(1052, 29);
            this.DiagnosisTextBox.TabIndex = 1;
            // 
            // MkbLinkBox
            // 
            this.MkbLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.MkbLinkBox.EnteredText = "";
            this.MkbLinkBox.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.MkbLinkBox.Location = new System.Drawing.Point(81, 8);
            this.MkbLinkBox.Name = "MkbLinkBox";
            this.MkbLinkBox.Size = new System.Drawing.Size(83, 22);
            this.MkbLinkBox.TabIndex = 0;
            this.MkbLinkBox.OnEdited += new System.EventHandler(this.MkbLinkBox_OnEdited);
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.AssociatedDiseasesListView);
            this.tabPage2.Location = new System.Drawing.Point(4, 24);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(1144, 84);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "Сопутствующие заболевания / Осложнение";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // AssociatedDiseasesListView
            // 
            this.AssociatedDiseasesListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader7,
            this.columnHeader8,
            this.columnHeader1});
            this.AssociatedDiseasesListView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.AssociatedDiseasesListView.FocusColor = System.Drawing.Color.LightSteelBlue;
            this.AssociatedDiseasesListView.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.AssociatedDiseasesListView.FullRowSelect = true;
            this.AssociatedDiseasesListView.GridLines = true;
            this.AssociatedDiseasesListView.HeaderImages = null;
            this.AssociatedDiseasesListView.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.AssociatedDiseasesListView.HideSelection = false;
            this.AssociatedDiseasesListView.Location = new System.Drawing.Point(3, 3);
            this.AssociatedDiseasesListView.MultiSelect = false;
            this.AssociatedDiseasesListView.Name = "AssociatedDiseasesListView";
            this.AssociatedDiseasesListView.OwnerDraw = true;
            this.AssociatedDiseasesListView.SelectedObject = null;
            this.AssociatedDiseasesListView.ShowItemToolTips = true;
            this.AssociatedDiseasesListView.Size = new System.Drawing.Size(1138, 78);
            this.AssociatedDiseasesListView.StyleType = null;
            this.AssociatedDiseasesListView.TabIndex = 8;
            this.AssociatedDiseasesListView.UseCompatibleStateImageBehavior = false;
            this.AssociatedDiseasesListView.View = System.Windows.Forms.View.Details;
            this.AssociatedDiseasesListView.ViewFilter = null;
            // 
            // columnHeader7
            // 
            this.columnHeader7.Text = "МКБ";
            // 
            // columnHeader8
            // 
            this.columnHeader8.Text = "Диагноз";
            this.columnHeader8.Width = 400;
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.DiagnosisHistoryListView);
            this.tabPage3.Location = new System.Drawing.Point(4, 24);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage3.Size = new System.Drawing.Size(1140, 69);
            this.tabPage3.TabIndex = 3;
            this.tabPage3.Text = "Перенесенные заболевания";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // DiagnosisHistoryListView
            // 
            this.DiagnosisHistoryListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader5,
            this.columnHeader3,
            this.columnHeader4});
            this.DiagnosisHistoryListView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DiagnosisHistoryListView.FocusColor = System.Drawing.Color.LightSteelBlue;
            this.DiagnosisHistoryListView.FullRowSelect = true;
            this.DiagnosisHistoryListView.GridLines = true;
            this.DiagnosisHistoryListView.HeaderImages = null;
            this.DiagnosisHistoryListView.HideSelection = false;
            this.DiagnosisHistoryListView.Location = new System.Drawing.Point(3, 3);
            this.DiagnosisHistoryListView.MultiSelect = false;
            this.DiagnosisHistoryListView.Name = "DiagnosisHistoryListView";
            this.DiagnosisHistoryListView.OwnerDraw = true;
            this.DiagnosisHistoryListView.SelectedObject = null;
            this.DiagnosisHistoryListView.ShowItemToolTips = true;
            this.DiagnosisHistoryListView.Size = new System.Drawing.Size(1134, 63);
            this.DiagnosisHistoryListView.StyleType = null;
            this.DiagnosisHistoryListView.TabIndex = 36;
            this.DiagnosisHistoryListView.UseCompatibleStateImageBehavior = false;
            this.DiagnosisHistoryListView.View = System.Windows.Forms.View.Details;
            this.DiagnosisHistoryListView.ViewFilter = null;
            this.DiagnosisHistoryListView.OnAdd += new PriteTra.UI.DbcListViewCancelEventHandler(this.DiagnosisHistoryListView_OnAdd);
            this.DiagnosisHistoryListView.OnOpen += new PriteTra.UI.DbcListViewCancelEventHandler(this.DiagnosisHistoryListView_OnOpen);
            // 
            // columnHeader5
            // 
            this.columnHeader5.Text = "Дата регистрации";
            this.columnHeader5.Width = 140;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "МКБ";
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = "Диагноз";
            this.columnHeader4.Width = 150;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label10.Location = new System.Drawing.Point(7, 7);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(34, 15);
            this.label10.TabIndex = 4;
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label13.Location = new System.Drawing.Point(6, 33);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(55, 15);
            this.label13.TabIndex = 7;
            // 
            // complicationDiagnosisTextBox
            // 
            this.complicationDiagnosisTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.complicationDiagnosisTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.complicationDiagnosisTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.complicationDiagnosisTextBox.Location = new System.Drawing.Point(67, 31);
            this.complicationDiagnosisTextBox.Multiline = true;
            this.complicationDiagnosisTextBox.Name = "complicationDiagnosisTextBox";
            this.complicationDiagnosisTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.complicationDiagnosisTextBox.Size = new System.Drawing.Size(1058, 0);
            this.complicationDiagnosisTextBox.TabIndex = 8;
            // 
            // complicationMkbCodeLinkBox1
            // 
            this.complicationMkbCodeLinkBox1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.complicationMkbCodeLinkBox1.EnteredText = "";
            this.complicationMkbCodeLinkBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.complicationMkbCodeLinkBox1.Location = new System.Drawing.Point(67, 7);
            this.complicationMkbCodeLinkBox1.Name = "complicationMkbCodeLinkBox1";
            this.complicationMkbCodeLinkBox1.Size = new System.Drawing.Size(145, 20);
            this.complicationMkbCodeLinkBox1.TabIndex = 5;
            // 
            // DiagnosisButton
            // 
            this.DiagnosisButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.DiagnosisButton.BackColor = System.Drawing.SystemColors.Control;
            this.DiagnosisButton.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.DiagnosisButton.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.DiagnosisButton.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.DiagnosisButton.Location = new System.Drawing.Point(1048, 5);
            this.DiagnosisButton.Margin = new System.Windows.Forms.Padding(0);
            this.DiagnosisButton.Name = "DiagnosisButton";
            this.DiagnosisButton.Size = new System.Drawing.Size(89, 25);
            this.DiagnosisButton.TabIndex = 105;
            this.DiagnosisButton.Text = "Диагнозы";
            this.DiagnosisButton.UseVisualStyleBackColor = false;
            this.DiagnosisButton.Click += new System.EventHandler(this.DiagnosisButton_Click);
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "Тип";
            this.columnHeader1.Width = 100;
            // 
            // ReceptionistBottomExaminationForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.Name = "ReceptionistBottomExaminationForm";
            this.Size = new System.Drawing.Size(1148, 200);
            this.MainPanel.ResumeLayout(false);
            this.ExtraTempListBorderPanel.ResumeLayout(false);
            this.topPanel.ResumeLayout(false);
            this.MainTempListPanel.ResumeLayout(false);
            this.MainTempListPanel.PerformLayout();
            this.mainTopPanel.ResumeLayout(false);
            this.mainTopPanel.PerformLayout();
            this.ScrollablePanel.ResumeLayout(false);
            this.ScrollablePanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            this.tabControl3.ResumeLayout(false);
            this.tabPage.ResumeLayout(false);
            this.tabPage.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.tabPage3.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TabControl tabControl3;
        private System.Windows.Forms.TabPage tabPage;
        private AKUZ.Client.TNMSMaskedTextBox TNMSMaskedTextBox;
        private System.Windows.Forms.TextBox DescriptiontextBox;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private PriteTra.UI.DbcTextBox DiagnosisTextBox;
        private PriteTra.UI.MKBCodeLinkBox MkbLinkBox;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label13;
        private PriteTra.UI.DbcTextBox complicationDiagnosisTextBox;
        private PriteTra.UI.MKBCodeLinkBox complicationMkbCodeLinkBox1;
        private System.Windows.Forms.TabPage tabPage2;
        private PriteTra.UI.VCLibListView AssociatedDiseasesListView;
        private System.Windows.Forms.ColumnHeader columnHeader7;
        private System.Windows.Forms.ColumnHeader columnHeader8;
        private System.Windows.Forms.TabPage tabPage3;
        private PriteTra.UI.VCLibListView DiagnosisHistoryListView;
        private System.Windows.Forms.ColumnHeader columnHeader5;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.ColumnHeader columnHeader4;
        private System.Windows.Forms.Button DiagnosisButton;
        private System.Windows.Forms.ColumnHeader columnHeader1;
    }
}
