namespace AKUZ.Client
{
    partial class RehabilitationTaskForm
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RehabilitationTaskForm));
            this.CommentsLabel = new System.Windows.Forms.Label();
            this.RecordPostLabel = new System.Windows.Forms.Label();
            this.RehabilitationTargetLabel = new System.Windows.Forms.Label();
            this.MkfDiagnosisElementLabel = new System.Windows.Forms.Label();
            this.RehabilitationTaskDictionaryLabel = new System.Windows.Forms.Label();
            this.MdkPostLabel = new System.Windows.Forms.Label();
            this.CommentsDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.RehabilitationTaskDictionaryRaldaViaLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.PostingDateRaldaViaDateBox = new PriteTra.UI.VCLibDateBox();
            this.PostingDateLabel = new System.Windows.Forms.Label();
            this.RecordPostRaldaViaLinkBox = new PriteTra.UI.DbcLabel();
            this.RehabilitationTargetComboBox = new System.Windows.Forms.ComboBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.Addbutton = new System.Windows.Forms.Button();
            this.MDkPostTextBox = new PriteTra.UI.DbcTextBox();
            this.Deletebutton = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.DomencomboBox = new System.Windows.Forms.ComboBox();
            this.RehabilitationTechnologyListView = new PriteTra.UI.DbcListView();
            this.columnHeader5 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // CommentsLabel
            // 
            this.CommentsLabel.AutoSize = true;
            this.CommentsLabel.Font = new System.Drawing.Font("Segoe UI", 11F);
            this.CommentsLabel.Location = new System.Drawing.Point(5, 131);
            this.CommentsLabel.Name = "CommentsLabel";
            this.CommentsLabel.Size = new System.Drawing.Size(213, 40);
            this.CommentsLabel.TabIndex = 8;
            this.CommentsLabel.Text = "Характеристики проведения \r\nпроцедуры";
            // 
            // RecordPostLabel
            // 
            this.RecordPostLabel.AutoSize = true;
            this.RecordPostLabel.Font = new System.Drawing.Font("Segoe UI", 11F);
            this.RecordPostLabel.Location = new System.Drawing.Point(5, 304);
            this.RecordPostLabel.Name = "RecordPostLabel";
            this.RecordPostLabel.Size = new System.Drawing.Size(82, 20);
            this.RecordPostLabel.TabIndex = 10;
            this.RecordPostLabel.Text = "Сотрудник";
            // 
            // RehabilitationTargetLabel
            // 
            this.RehabilitationTargetLabel.AutoSize = true;
            this.RehabilitationTargetLabel.Font = new System.Drawing.Font("Segoe UI", 11F);
            this.RehabilitationTargetLabel.Location = new System.Drawing.Point(5, 196);
            this.RehabilitationTargetLabel.Name = "RehabilitationTargetLabel";
            this.RehabilitationTargetLabel.Size = new System.Drawing.Size(152, 20);
            this.RehabilitationTargetLabel.TabIndex = 12;
            this.RehabilitationTargetLabel.Text = "Цель реабилитации:";
            // 
            // MkfDiagnosisElementLabel
            // 
            this.MkfDiagnosisElementLabel.AutoSize = true;
            this.MkfDiagnosisElementLabel.Font = new System.Drawing.Font("Segoe UI", 11F);
            this.MkfDiagnosisElementLabel.Location = new System.Drawing.Point(5, 222);
            this.MkfDiagnosisElementLabel.Name = "MkfDiagnosisElementLabel";
            this.MkfDiagnosisElementLabel.Size = new System.Drawing.Size(93, 20);
            this.MkfDiagnosisElementLabel.TabIndex = 14;
            this.MkfDiagnosisElementLabel.Text = "Домен МКФ";
            // 
            // RehabilitationTaskDictionaryLabel
            // 
            this.RehabilitationTaskDictionaryLabel.AutoSize = true;
            this.RehabilitationTaskDictionaryLabel.Font = new System.Drawing.Font("Segoe UI Semibold", 12F, System.Drawing.FontStyle.Bold);
            this.RehabilitationTaskDictionaryLabel.Location = new System.Drawing.Point(5, 7);
            this.RehabilitationTaskDictionaryLabel.Name = "RehabilitationTaskDictionaryLabel";
            this.RehabilitationTaskDictionaryLabel.Size = new System.Drawing.Size(61, 21);
            this.RehabilitationTaskDictionaryLabel.TabIndex = 16;
            this.RehabilitationTaskDictionaryLabel.Text = "Задача";
            // 
            // MdkPostLabel
            // 
            this.MdkPostLabel.AutoSize = true;
            this.MdkPostLabel.Font = new System.Drawing.Font("Segoe UI", 11F);
            this.MdkPostLabel.Location = new System.Drawing.Point(5, 249);
            this.MdkPostLabel.Name = "MdkPostLabel";
            this.MdkPostLabel.Size = new System.Drawing.Size(115, 20);
            this.MdkPostLabel.TabIndex = 18;
            this.MdkPostLabel.Text = "Ответственный";
            // 
            // CommentsDbcTextBox
            // 
            this.CommentsDbcTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.CommentsDbcTextBox.Location = new System.Drawing.Point(282, 128);
            this.CommentsDbcTextBox.Multiline = true;
            this.CommentsDbcTextBox.Name = "CommentsDbcTextBox";
            this.CommentsDbcTextBox.Size = new System.Drawing.Size(548, 62);
            this.CommentsDbcTextBox.TabIndex = 2;
            // 
            // RehabilitationTaskDictionaryRaldaViaLinkBox
            // 
            this.RehabilitationTaskDictionaryRaldaViaLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.RehabilitationTaskDictionaryRaldaViaLinkBox.EnteredText = "";
            this.RehabilitationTaskDictionaryRaldaViaLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.RehabilitationTaskDictionaryRaldaViaLinkBox.Location = new System.Drawing.Point(282, 9);
            this.RehabilitationTaskDictionaryRaldaViaLinkBox.Name = "RehabilitationTaskDictionaryRaldaViaLinkBox";
            this.RehabilitationTaskDictionaryRaldaViaLinkBox.Size = new System.Drawing.Size(548, 20);
            this.RehabilitationTaskDictionaryRaldaViaLinkBox.TabIndex = 0;
            this.RehabilitationTaskDictionaryRaldaViaLinkBox.OnSelecting += new System.EventHandler(this.RehabilitationTaskDictionaryRaldaViaLinkBox_OnSelecting);
            // 
            // PostingDateRaldaViaDateBox
            // 
            this.PostingDateRaldaViaDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.PostingDateRaldaViaDateBox.EditTextInShortDateFromat = true;
            this.PostingDateRaldaViaDateBox.Location = new System.Drawing.Point(282, 280);
            this.PostingDateRaldaViaDateBox.Name = "PostingDateRaldaViaDateBox";
            this.PostingDateRaldaViaDateBox.Size = new System.Drawing.Size(146, 20);
            this.PostingDateRaldaViaDateBox.TabIndex = 9;
            // 
            // PostingDateLabel
            // 
            this.PostingDateLabel.AutoSize = true;
            this.PostingDateLabel.Font = new System.Drawing.Font("Segoe UI", 11F);
            this.PostingDateLabel.Location = new System.Drawing.Point(5, 275);
            this.PostingDateLabel.Name = "PostingDateLabel";
            this.PostingDateLabel.Size = new System.Drawing.Size(41, 20);
            this.PostingDateLabel.TabIndex = 2;
            this.PostingDateLabel.Text = "Дата";
            // 
            // RecordPostRaldaViaLinkBox
            // 
            this.RecordPostRaldaViaLinkBox.AutoSize = true;
            this.RecordPostRaldaViaLinkBox.Font = new System.Drawing.Font("Segoe UI", 11F);
            this.RecordPostRaldaViaLinkBox.Location = new System.Drawing.Point(278, 304);
            this.RecordPostRaldaViaLinkBox.Name = "RecordPostRaldaViaLinkBox";
            this.RecordPostRaldaViaLinkBox.Size = new System.Drawing.Size(78, 20);
            this.RecordPostRaldaViaLinkBox.TabIndex = 10;
            this.RecordPostRaldaViaLinkBox.Text = "dbcLabel1";
            // 
            // RehabilitationTargetComboBox
            // 
            this.RehabilitationTargetComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.RehabilitationTargetComboBox.FormattingEnabled = true;
            this.RehabilitationTargetComboBox.Location = new System.Drawing.Point(282, 195);
            this.RehabilitationTargetComboBox.Name = "RehabilitationTargetComboBox";
            this.RehabilitationTargetComboBox.Size = new System.Drawing.Size(548, 23);
            this.RehabilitationTargetComboBox.TabIndex = 3;
            this.RehabilitationTargetComboBox.SelectedIndexChanged += new System.EventHandler(this.RehabilitationTargetComboBox_SelectedIndexChanged);
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pictureBox1.BackgroundImage")));
            this.pictureBox1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pictureBox1.Cursor = System.Windows.Forms.Cursors.Help;
            this.pictureBox1.Location = new System.Drawing.Point(157, 193);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(23, 21);
            this.pictureBox1.TabIndex = 23;
            this.pictureBox1.TabStop = false;
            this.toolTip1.SetToolTip(this.pictureBox1, "Цель реабилитации выбирается \r\nиз ранее добавленных в карту целей");
            // 
            // Addbutton
            // 
            this.Addbutton.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("Addbutton.BackgroundImage")));
            this.Addbutton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.Addbutton.Location = new System.Drawing.Point(770, 252);
            this.Addbutton.Name = "Addbutton";
            this.Addbutton.Size = new System.Drawing.Size(28, 25);
            this.Addbutton.TabIndex = 7;
            this.toolTip1.SetToolTip(this.Addbutton, "Добавить ответственного");
            this.Addbutton.UseVisualStyleBackColor = true;
            this.Addbutton.Click += new System.EventHandler(this.Addbutton_Click);
            // 
            // MDkPostTextBox
            // 
            this.MDkPostTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.MDkPostTextBox.ForceReadOnly = true;
            this.MDkPostTextBox.Location = new System.Drawing.Point(282, 252);
            this.MDkPostTextBox.Name = "MDkPostTextBox";
            this.MDkPostTextBox.Size = new System.Drawing.Size(482, 23);
            this.MDkPostTextBox.TabIndex = 6;
            // 
            // Deletebutton
            // 
            this.Deletebutton.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("Deletebutton.BackgroundImage")));
            this.Deletebutton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.Deletebutton.Location = new System.Drawing.Point(802, 252);
            this.Deletebutton.Name = "Deletebutton";
            this.Deletebutton.Size = new System.Drawing.Size(28, 25);
            this.Deletebutton.TabIndex = 8;
            this.Deletebutton.UseVisualStyleBackColor = true;
            this.Deletebutton.Click += new System.EventHandler(this.Deletebutton_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Segoe UI", 11F);
            this.label1.Location = new System.Drawing.Point(5, 34);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(226, 20);
            this.label1.TabIndex = 16;
            this.label1.Text = "Реабилитационная технология";
            // 
            // DomencomboBox
            // 
            this.DomencomboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.DomencomboBox.DropDownWidth = 700;
            this.DomencomboBox.FormattingEnabled = true;
            this.DomencomboBox.Location = new System.Drawing.Point(282, 223);
            this.DomencomboBox.Name = "DomencomboBox";
            this.DomencomboBox.Size = new System.Drawing.Size(548, 23);
            this.DomencomboBox.TabIndex = 4;
            this.DomencomboBox.SelectedIndexChanged += new System.EventHandler(this.DomencomboBox_SelectedIndexChanged);
            // 
            // RehabilitationTechnologyListView
            // 
            this.RehabilitationTechnologyListView.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.RehabilitationTechnologyListView.CanOpenObjects = false;
            this.RehabilitationTechnologyListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader5});
            this.RehabilitationTechnologyListView.FullRowSelect = true;
            this.RehabilitationTechnologyListView.GridLines = true;
            this.RehabilitationTechnologyListView.Location = new System.Drawing.Point(282, 32);
            this.RehabilitationTechnologyListView.MultiSelect = false;
            this.RehabilitationTechnologyListView.Name = "RehabilitationTechnologyListView";
            this.RehabilitationTechnologyListView.OwnerDraw = true;
            this.RehabilitationTechnologyListView.SelectedObject = null;
            this.RehabilitationTechnologyListView.ShowItemToolTips = true;
            this.RehabilitationTechnologyListView.Size = new System.Drawing.Size(548, 92);
            this.RehabilitationTechnologyListView.StyleType = null;
            this.RehabilitationTechnologyListView.TabIndex = 24;
            this.RehabilitationTechnologyListView.UseCompatibleStateImageBehavior = false;
            this.RehabilitationTechnologyListView.View = System.Windows.Forms.View.Details;
            this.RehabilitationTechnologyListView.ViewFilter = null;
            // 
            // columnHeader5
            // 
            this.columnHeader5.Text = "Наименование";
            this.columnHeader5.Width = 500;
            // 
            // RehabilitationTaskForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.RehabilitationTechnologyListView);
            this.Controls.Add(this.Deletebutton);
            this.Controls.Add(this.Addbutton);
            this.Controls.Add(this.MDkPostTextBox);
            this.Controls.Add(this.DomencomboBox);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.RehabilitationTargetComboBox);
            this.Controls.Add(this.RecordPostRaldaViaLinkBox);
            this.Controls.Add(this.PostingDateLabel);
            this.Controls.Add(this.PostingDateRaldaViaDateBox);
            this.Controls.Add(this.CommentsLabel);
            this.Controls.Add(this.CommentsDbcTextBox);
            this.Controls.Add(this.RecordPostLabel);
            this.Controls.Add(this.RehabilitationTargetLabel);
            this.Controls.Add(this.MkfDiagnosisElementLabel);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.RehabilitationTaskDictionaryLabel);
            this.Controls.Add(this.RehabilitationTaskDictionaryRaldaViaLinkBox);
            this.Controls.Add(this.MdkPostLabel);
            this.FetchMode = PriteTra.UI.FetchMode.None;
            this.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.MaximumSize = new System.Drawing.Size(833, 340);
            this.MinimumSize = new System.Drawing.Size(833, 340);
            this.Name = "RehabilitationTaskForm";
            this.Size = new System.Drawing.Size(833, 340);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        private System.Windows.Forms.Label CommentsLabel;
        private System.Windows.Forms.Label RecordPostLabel;
        private System.Windows.Forms.Label RehabilitationTargetLabel;
        private System.Windows.Forms.Label MkfDiagnosisElementLabel;
        private System.Windows.Forms.Label RehabilitationTaskDictionaryLabel;
        private System.Windows.Forms.Label MdkPostLabel;
        private PriteTra.UI.VCLibDateBox PostingDateRaldaViaDateBox;
        private System.Windows.Forms.Label PostingDateLabel;
        private PriteTra.UI.DbcLabel RecordPostRaldaViaLinkBox;
        private System.Windows.Forms.ComboBox RehabilitationTargetComboBox;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.ToolTip toolTip1;
        private PriteTra.UI.DbcTextBox MDkPostTextBox;
        private System.Windows.Forms.Button Addbutton;
        private System.Windows.Forms.Button Deletebutton;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox DomencomboBox;
        private PriteTra.UI.DbcListView RehabilitationTechnologyListView;
        private System.Windows.Forms.ColumnHeader columnHeader5;
        private PriteTra.UI.VCLibLinkBox RehabilitationTaskDictionaryRaldaViaLinkBox;
        private PriteTra.UI.DbcTextBox CommentsDbcTextBox;
    }
}
