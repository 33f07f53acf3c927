using System;
using System.Windows.Forms;

namespace AKUZ.Client
{
    partial class RehabCourseForm : AKUZDataForm
    {
        /// <summary> 
        /// Требуется переменная конструктора.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Код, автоматически созданный конструктором форм Windows

        /// <summary> 
        /// Обязательный метод для поддержки конструктора - не изменяйте 
        /// содержимое данного метода при помощи редактора кода.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.CourseOpeningDateLabel = new System.Windows.Forms.Label();
            this.CourseOpeningDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.DirectionButton = new PriteTra.UI.GlassButton();
            this.RehabFileListView = new PriteTra.UI.DbcListView();
            this.columnHeader5 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeader2 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeader1 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeader4 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.label1 = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.panel3 = new System.Windows.Forms.Panel();
            this.richTextBox1 = new System.Windows.Forms.RichTextBox();
            this.RefferalrichTextBox = new System.Windows.Forms.RichTextBox();
            this.HospSummaryglassButton = new PriteTra.UI.GlassButton();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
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
            // DirectionButton
            // 
            this.DirectionButton.BackColor = System.Drawing.Color.Transparent;
            this.DirectionButton.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.DirectionButton.ForeColor = System.Drawing.Color.Black;
            this.DirectionButton.GlowColor = System.Drawing.Color.Teal;
            this.DirectionButton.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.DirectionButton.Location = new System.Drawing.Point(3, 3);
            this.DirectionButton.Name = "DirectionButton";
            this.DirectionButton.Size = new System.Drawing.Size(543, 27);
            this.DirectionButton.TabIndex = 0;
            this.DirectionButton.Text = "Направление на госпитализацию";
            this.DirectionButton.Click += new System.EventHandler(this.DirectionButton_Click_1);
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
            this.RehabFileListView.OnAdd += new PriteTra.UI.DbcListViewCancelEventHandler(this.RehabFileListView_OnAdd);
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
            this.panel3.Controls.Add(this.richTextBox1);
            this.panel3.Controls.Add(this.RefferalrichTextBox);
            this.panel3.Controls.Add(this.HospSummaryglassButton);
            this.panel3.Controls.Add(this.DirectionButton);
            this.panel3.Controls.Add(this.groupBox2);
            this.panel3.Controls.Add(this.CourseOpeningDateLabel);
            this.panel3.Controls.Add(this.CourseOpeningDateVCLibDateBox);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel3.Location = new System.Drawing.Point(0, 0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(553, 547);
            this.panel3.TabIndex = 1;
            // 
            // richTextBox1
            // 
            this.richTextBox1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.richTextBox1.Location = new System.Drawing.Point(6, 212);
            this.richTextBox1.Name = "richTextBox1";
            this.richTextBox1.Size = new System.Drawing.Size(540, 136);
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
            // HospSummaryglassButton
            // 
            this.HospSummaryglassButton.BackColor = System.Drawing.Color.Transparent;
            this.HospSummaryglassButton.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.HospSummaryglassButton.ForeColor = System.Drawing.Color.Black;
            this.HospSummaryglassButton.GlowColor = System.Drawing.Color.Teal;
            this.HospSummaryglassButton.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.HospSummaryglassButton.Location = new System.Drawing.Point(3, 179);
            this.HospSummaryglassButton.Name = "HospSummaryglassButton";
            this.HospSummaryglassButton.Size = new System.Drawing.Size(543, 27);
            this.HospSummaryglassButton.TabIndex = 2;
            this.HospSummaryglassButton.Text = "Выписной эпикриз";
            this.HospSummaryglassButton.Click += new System.EventHandler(this.HospSummaryglassButton_Click);
            // 
            // RehabCourseForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.Controls.Add(this.panel3);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.MaximumSize = new System.Drawing.Size(553, 547);
            this.MinimumSize = new System.Drawing.Size(553, 547);
            this.Name = "RehabCourseForm";
            this.Size = new System.Drawing.Size(553, 547);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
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
        private PriteTra.UI.GlassButton DirectionButton;
        private GroupBox groupBox2;
        private ColumnHeader columnHeader1;
        private ColumnHeader columnHeader4;
        private ColumnHeader columnHeader5;
        private Panel panel3;
        private RichTextBox RefferalrichTextBox;
        private RichTextBox richTextBox1;
        private PriteTra.UI.GlassButton HospSummaryglassButton;
    }
}
