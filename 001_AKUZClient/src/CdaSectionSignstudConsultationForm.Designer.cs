namespace AKUZ.Client
{
    partial class CdaSectionSignstudConsultationForm
    {
        /// <summary> 
        /// Требуется переменная конструктора.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Освободить все используемые ресурсы.
        /// </summary>
        /// <param name="disposing">истинно, если управляемый ресурс должен быть удален; иначе ложно.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Код, автоматически созданный конструктором форм
        /// <summary> 
        /// Обязательный метод для поддержки конструктора - не изменяйте 
        /// содержимое данного метода при помощи редактора кода.
        /// </summary>
        private void InitializeComponent()
        {
            this.VimisInnerDiagnosissLabel = new System.Windows.Forms.Label();
            this.CdaSignstudResinfosVcLibListView = new PriteTra.UI.VCLibListView();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.label1 = new System.Windows.Forms.Label();
            this.CdaSignstudReslabsVcLibListView = new PriteTra.UI.VCLibListView();
            this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader6 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader8 = new System.Windows.Forms.ColumnHeader();
            this.label2 = new System.Windows.Forms.Label();
            this.CdaSignstudGistresultsVcLibListView = new PriteTra.UI.VCLibListView();
            this.columnHeader7 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader9 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader10 = new System.Windows.Forms.ColumnHeader();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // VimisInnerDiagnosissLabel
            // 
            this.VimisInnerDiagnosissLabel.AutoSize = true;
            this.VimisInnerDiagnosissLabel.BackColor = System.Drawing.Color.Transparent;
            this.VimisInnerDiagnosissLabel.Location = new System.Drawing.Point(0, 6);
            this.VimisInnerDiagnosissLabel.Name = "VimisInnerDiagnosissLabel";
            this.VimisInnerDiagnosissLabel.Size = new System.Drawing.Size(253, 13);
            this.VimisInnerDiagnosissLabel.TabIndex = 0;
            this.VimisInnerDiagnosissLabel.Text = "Заключение (Инструментальное исследование):";
            // 
            // CdaSignstudResinfosVcLibListView
            // 
            this.CdaSignstudResinfosVcLibListView.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.CdaSignstudResinfosVcLibListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader2,
            this.columnHeader1,
            this.columnHeader3,
            this.columnHeader4});
            this.CdaSignstudResinfosVcLibListView.FullRowSelect = true;
            this.CdaSignstudResinfosVcLibListView.GridLines = true;
            this.CdaSignstudResinfosVcLibListView.HideSelection = false;
            this.CdaSignstudResinfosVcLibListView.Location = new System.Drawing.Point(3, 25);
            this.CdaSignstudResinfosVcLibListView.MultiSelect = false;
            this.CdaSignstudResinfosVcLibListView.Name = "CdaSignstudResinfosVcLibListView";
            this.CdaSignstudResinfosVcLibListView.SelectedObject = null;
            this.CdaSignstudResinfosVcLibListView.Size = new System.Drawing.Size(536, 115);
            this.CdaSignstudResinfosVcLibListView.StyleType = null;
            this.CdaSignstudResinfosVcLibListView.TabIndex = 1;
            this.CdaSignstudResinfosVcLibListView.UseCompatibleStateImageBehavior = false;
            this.CdaSignstudResinfosVcLibListView.View = System.Windows.Forms.View.Details;
            this.CdaSignstudResinfosVcLibListView.ViewFilter = null;
            this.CdaSignstudResinfosVcLibListView.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.CdaSignstudResinfosVcLibListView_MouseDoubleClick);
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "Вид";
            this.columnHeader2.Width = 200;
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "Дата и время проведения";
            this.columnHeader1.Width = 150;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "Заключение";
            this.columnHeader3.Width = 200;
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = "Автор";
            this.columnHeader4.Width = 200;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(0, 143);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(220, 13);
            this.label1.TabIndex = 2;
            this.label1.Text = "Результаты лабораторных исследований:";
            // 
            // CdaSignstudReslabsVcLibListView
            // 
            this.CdaSignstudReslabsVcLibListView.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.CdaSignstudReslabsVcLibListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader5,
            this.columnHeader6,
            this.columnHeader8});
            this.CdaSignstudReslabsVcLibListView.FullRowSelect = true;
            this.CdaSignstudReslabsVcLibListView.GridLines = true;
            this.CdaSignstudReslabsVcLibListView.HideSelection = false;
            this.CdaSignstudReslabsVcLibListView.Location = new System.Drawing.Point(3, 162);
            this.CdaSignstudReslabsVcLibListView.MultiSelect = false;
            this.CdaSignstudReslabsVcLibListView.Name = "CdaSignstudReslabsVcLibListView";
            this.CdaSignstudReslabsVcLibListView.SelectedObject = null;
            this.CdaSignstudReslabsVcLibListView.Size = new System.Drawing.Size(536, 115);
            this.CdaSignstudReslabsVcLibListView.StyleType = null;
            this.CdaSignstudReslabsVcLibListView.TabIndex = 3;
            this.CdaSignstudReslabsVcLibListView.UseCompatibleStateImageBehavior = false;
            this.CdaSignstudReslabsVcLibListView.View = System.Windows.Forms.View.Details;
            this.CdaSignstudReslabsVcLibListView.ViewFilter = null;
            this.CdaSignstudReslabsVcLibListView.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.CdaSignstudReslabsVcLibListView_MouseDoubleClick);
            // 
            // columnHeader5
            // 
            this.columnHeader5.Text = "Группировка исследований";
            this.columnHeader5.Width = 200;
            // 
            // columnHeader6
            // 
            this.columnHeader6.Text = "Услуга";
            this.columnHeader6.Width = 200;
            // 
            // columnHeader8
            // 
            this.columnHeader8.Text = "Автор";
            this.columnHeader8.Width = 200;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Location = new System.Drawing.Point(0, 280);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(362, 13);
            this.label2.TabIndex = 4;
            this.label2.Text = "Результаты прижизненного патолого-анатомического исследования:";
            // 
            // CdaSignstudGistresultsVcLibListView
            // 
            this.CdaSignstudGistresultsVcLibListView.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.CdaSignstudGistresultsVcLibListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader7,
            this.columnHeader9,
            this.columnHeader10});
            this.CdaSignstudGistresultsVcLibListView.FullRowSelect = true;
            this.CdaSignstudGistresultsVcLibListView.GridLines = true;
            this.CdaSignstudGistresultsVcLibListView.HideSelection = false;
            this.CdaSignstudGistresultsVcLibListView.Location = new System.Drawing.Point(3, 299);
            this.CdaSignstudGistresultsVcLibListView.MultiSelect = false;
            this.CdaSignstudGistresultsVcLibListView.Name = "CdaSignstudGistresultsVcLibListView";
            this.CdaSignstudGistresultsVcLibListView.SelectedObject = null;
            this.CdaSignstudGistresultsVcLibListView.Size = new System.Drawing.Size(536, 115);
            this.CdaSignstudGistresultsVcLibListView.StyleType = null;
            this.CdaSignstudGistresultsVcLibListView.TabIndex = 5;
            this.CdaSignstudGistresultsVcLibListView.UseCompatibleStateImageBehavior = false;
            this.CdaSignstudGistresultsVcLibListView.View = System.Windows.Forms.View.Details;
            this.CdaSignstudGistresultsVcLibListView.ViewFilter = null;
            this.CdaSignstudGistresultsVcLibListView.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.CdaSignstudGistresultsVcLibListView_MouseDoubleClick);
            // 
            // columnHeader7
            // 
            this.columnHeader7.Text = "Протокол исследования (описание)";
            this.columnHeader7.Width = 200;
            // 
            // columnHeader9
            // 
            this.columnHeader9.Text = "Дата и время";
            this.columnHeader9.Width = 200;
            // 
            // columnHeader10
            // 
            this.columnHeader10.Text = "Автор";
            this.columnHeader10.Width = 200;
            // 
            // CdaSectionSignstudConsultationForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
            this.Controls.Add(this.CdaSignstudGistresultsVcLibListView);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.CdaSignstudReslabsVcLibListView);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.CdaSignstudResinfosVcLibListView);
            this.Controls.Add(this.VimisInnerDiagnosissLabel);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.MaximumSize = new System.Drawing.Size(542, 418);
            this.MinimumSize = new System.Drawing.Size(542, 418);
            this.Name = "CdaSectionSignstudConsultationForm";
            this.Size = new System.Drawing.Size(542, 418);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label VimisInnerDiagnosissLabel;
        protected PriteTra.UI.VCLibListView CdaSignstudResinfosVcLibListView;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.ColumnHeader columnHeader4;
        private System.Windows.Forms.Label label1;
        protected PriteTra.UI.VCLibListView CdaSignstudReslabsVcLibListView;
        private System.Windows.Forms.ColumnHeader columnHeader5;
        private System.Windows.Forms.ColumnHeader columnHeader6;
        private System.Windows.Forms.ColumnHeader columnHeader8;
        private System.Windows.Forms.Label label2;
        protected PriteTra.UI.VCLibListView CdaSignstudGistresultsVcLibListView;
        private System.Windows.Forms.ColumnHeader columnHeader7;
        private System.Windows.Forms.ColumnHeader columnHeader9;
        private System.Windows.Forms.ColumnHeader columnHeader10;
    }
}
