namespace AKUZ.Client
{
    partial class RehabCourseMCForm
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
            this.CourseOpeningDateLabel = new System.Windows.Forms.Label();
            this.CourseOpeningDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.DirectionMCButton = new PriteTra.UI.GlassButton();
            this.RehabFileListView = new PriteTra.UI.DbcListView();
            this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.label1 = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.panel3 = new System.Windows.Forms.Panel();
            this.AmbulanceEpicrisisButton = new PriteTra.UI.GlassButton();
            this.ProtocolMCButton = new PriteTra.UI.GlassButton();
            this.richTextBox1 = new System.Windows.Forms.RichTextBox();
            this.RefferalrichTextBox = new System.Windows.Forms.RichTextBox();
            this.ConsultationButton = new PriteTra.UI.GlassButton();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.helpProvider)).BeginInit();
            this.groupBox2.SuspendLayout();
            this.panel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // CourseOpeningDateLabel
            // 
            this.CourseOpeningDateLabel.AutoSize = true;
            this.CourseOpeningDateLabel.Location = new System.Drawing.Point(12, 525);
            this.CourseOpeningDateLabel.Name = "CourseOpeningDateLabel";
            this.CourseOpeningDateLabel.Size = new System.Drawing.Size(119, 13);
            this.CourseOpeningDateLabel.TabIndex = 5;
            this.CourseOpeningDateLabel.Text = "Дата открытия курса:";
            // 
            // CourseOpeningDateVCLibDateBox
            // 
            this.CourseOpeningDateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.CourseOpeningDateVCLibDateBox.EditTextInShortDateFromat = true;
            this.CourseOpeningDateVCLibDateBox.ForceReadOnly = true;
            this.CourseOpeningDateVCLibDateBox.Location = new System.Drawing.Point(140, 522);
            this.CourseOpeningDateVCLibDateBox.Name = "CourseOpeningDateVCLibDateBox";
            this.CourseOpeningDateVCLibDateBox.Size = new System.Drawing.Size(120, 20);
            this.CourseOpeningDateVCLibDateBox.TabIndex = 6;
            // 
            // DirectionMCButton
            // 
            this.DirectionMCButton.BackColor = System.Drawing.Color.Transparent;
            this.DirectionMCButton.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.DirectionMCButton.ForeColor = System.Drawing.Color.Black;
            this.DirectionMCButton.GlowColor = System.Drawing.Color.Teal;
            this.DirectionMCButton.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.DirectionMCButton.Location = new System.Drawing.Point(3, 3);
            this.DirectionMCButton.Name = "DirectionMCButton";
            this.DirectionMCButton.Size = new System.Drawing.Size(267, 27);
            this.DirectionMCButton.TabIndex = 0;
            this.DirectionMCButton.Text = "Направление на ВК";
            this.DirectionMCButton.Click += new System.EventHandler(this.DirectionMCButton_Click);
            // 
            // RehabFileListView
            // 
            this.RehabFileListView.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.RehabFileListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader5,
            this.columnHeader2,
            this.columnHeader1,
            this.columnHeader4});
            this.RehabFileListView.FullRowSelect = true;
            this.RehabFileListView.GridLines = true;
            this.RehabFileListView.HideSelection = false;
            this.RehabFileListView.Location = new System.Drawing.Point(9, 31);
            this.RehabFileListView.MultiSelect = false;
            this.RehabFileListView.Name = "RehabFileListView";
            this.RehabFileListView.SelectedObject = null;
            this.RehabFileListView.ShowItemToolTips = true;
            this.RehabFileListView.Size = new System.Drawing.Size(525, 130);
            this.RehabFileListView.StyleType = null;
            this.RehabFileListView.TabIndex = 1;
            this.RehabFileListView.UseCompatibleStateImageBehavior = false;
            this.RehabFileListView.View = System.Windows.Forms.View.Details;
            this.RehabFileListView.ViewFilter = null;
            // 
            // columnHeader5
            // 
            this.columnHeader5.Text = "Имя файла";
            this.columnHeader5.Width = 100;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "Дата открытия курса";
            this.columnHeader2.Width = 130;
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "Результат";
            this.columnHeader1.Width = 100;
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = "Дата закрытия";
            this.columnHeader4.Width = 120;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(6, 11);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(151, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Прикрепленные документы:";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.RehabFileListView);
            this.groupBox2.Controls.Add(this.label1);
            this.groupBox2.Location = new System.Drawing.Point(6, 351);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(540, 166);
            this.groupBox2.TabIndex = 4;
            this.groupBox2.TabStop = false;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.AmbulanceEpicrisisButton);
            this.panel3.Controls.Add(this.ProtocolMCButton);
            this.panel3.Controls.Add(this.richTextBox1);
            this.panel3.Controls.Add(this.RefferalrichTextBox);
            this.panel3.Controls.Add(this.ConsultationButton);
            this.panel3.Controls.Add(this.DirectionMCButton);
            this.panel3.Controls.Add(this.groupBox2);
            this.panel3.Controls.Add(this.CourseOpeningDateLabel);
            this.panel3.Controls.Add(this.CourseOpeningDateVCLibDateBox);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel3.Location = new System.Drawing.Point(0, 0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(553, 547);
            this.panel3.TabIndex = 1;
            // 
            // AmbulanceEpicrisisButton
            // 
            this.AmbulanceEpicrisisButton.BackColor = System.Drawing.Color.Transparent;
            this.AmbulanceEpicrisisButton.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.AmbulanceEpicrisisButton.ForeColor = System.Drawing.Color.Black;
            this.AmbulanceEpicrisisButton.GlowColor = System.Drawing.Color.Teal;
            this.AmbulanceEpicrisisButton.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.AmbulanceEpicrisisButton.Location = new System.Drawing.Point(3, 212);
            this.AmbulanceEpicrisisButton.Name = "AmbulanceEpicrisisButton";
            this.AmbulanceEpicrisisButton.Size = new System.Drawing.Size(543, 27);
            this.AmbulanceEpicrisisButton.TabIndex = 8;
            this.AmbulanceEpicrisisButton.Text = "Реабилитационный эпикриз";
            this.AmbulanceEpicrisisButton.Click += new System.EventHandler(this.AmbulanceEpicrisisButton_Click);
            // 
            // ProtocolMCButton
            // 
            this.ProtocolMCButton.BackColor = System.Drawing.Color.Transparent;
            this.ProtocolMCButton.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.ProtocolMCButton.ForeColor = System.Drawing.Color.Black;
            this.ProtocolMCButton.GlowColor = System.Drawing.Color.Teal;
            this.ProtocolMCButton.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ProtocolMCButton.Location = new System.Drawing.Point(279, 3);
            this.ProtocolMCButton.Name = "ProtocolMCButton";
            this.ProtocolMCButton.Size = new System.Drawing.Size(267, 27);
            this.ProtocolMCButton.TabIndex = 7;
            this.ProtocolMCButton.Text = "Протокол ВК";
            this.ProtocolMCButton.Click += new System.EventHandler(this.ProtocolMCButton_Click);
            // 
            // richTextBox1
            // 
            this.richTextBox1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.richTextBox1.Location = new System.Drawing.Point(6, 245);
            this.richTextBox1.Name = "richTextBox1";
            this.richTextBox1.Size = new System.Drawing.Size(540, 103);
            this.richTextBox1.TabIndex = 3;
            this.richTextBox1.Text = "";
            // 
            // RefferalrichTextBox
            // 
            this.RefferalrichTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.RefferalrichTextBox.Location = new System.Drawing.Point(6, 36);
            this.RefferalrichTextBox.Name = "RefferalrichTextBox";
            this.RefferalrichTextBox.Size = new System.Drawing.Size(540, 136);
            this.RefferalrichTextBox.TabIndex = 1;
            this.RefferalrichTextBox.Text = "";
            // 
            // ConsultationButton
            // 
            this.ConsultationButton.BackColor = System.Drawing.Color.Transparent;
            this.ConsultationButton.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.ConsultationButton.ForeColor = System.Drawing.Color.Black;
            this.ConsultationButton.GlowColor = System.Drawing.Color.Teal;
            this.ConsultationButton.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ConsultationButton.Location = new System.Drawing.Point(3, 179);
            this.ConsultationButton.Name = "ConsultationButton";
            this.ConsultationButton.Size = new System.Drawing.Size(543, 27);
            this.ConsultationButton.TabIndex = 2;
            this.ConsultationButton.Text = "Проведение реабилитационных мероприятий";
            this.ConsultationButton.Click += new System.EventHandler(this.ConsultationButton_Click);
            // 
            // RehabCourseMCForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.Controls.Add(this.panel3);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.MaximumSize = new System.Drawing.Size(553, 547);
            this.MinimumSize = new System.Drawing.Size(553, 547);
            this.Name = "RehabCourseMCForm";
            this.Size = new System.Drawing.Size(553, 547);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.helpProvider)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private PriteTra.UI.VCLibDateBox CourseOpeningDateVCLibDateBox;
        private System.Windows.Forms.Label CourseOpeningDateLabel;
        private PriteTra.UI.DbcListView RehabFileListView;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.Label label1;
        private PriteTra.UI.GlassButton DirectionMCButton;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader4;
        private System.Windows.Forms.ColumnHeader columnHeader5;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.RichTextBox RefferalrichTextBox;
        private System.Windows.Forms.RichTextBox richTextBox1;
        private PriteTra.UI.GlassButton ConsultationButton;
        private PriteTra.UI.GlassButton ProtocolMCButton;
        private PriteTra.UI.GlassButton AmbulanceEpicrisisButton;
    }
}
