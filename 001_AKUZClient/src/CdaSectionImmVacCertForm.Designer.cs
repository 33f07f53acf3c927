namespace AKUZ.Client
{
    partial class CdaSectionImmVacCertForm 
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

        #region Код, автоматически созданный конструктором компонентов

        /// <summary> 
        /// Обязательный метод для поддержки конструктора - не изменяйте 
        /// содержимое данного метода в редакторе кода.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.EhrRusJopjk8kmtjLabel = new System.Windows.Forms.Label();
            this.IntroductionDateLabel = new System.Windows.Forms.Label();
            this.AccountingDateLabel = new System.Windows.Forms.Label();
            this.IntroductionResultLabel = new System.Windows.Forms.Label();
            this.EhrRusS0JLHGTLBJLabel = new System.Windows.Forms.Label();
            this.CdaComplicationsVacCertsLabel = new System.Windows.Forms.Label();
            this.CommentLabel = new System.Windows.Forms.Label();
            this.EhrRusJopjk8kmtjVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.IntroductionDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.EhrRusEjqdjjqaqjVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.AccountingDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.IntroductionResultDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.EhrRusS0JLHGTLBJVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.CdaComplicationsVacCertsDbcListView2 = new PriteTra.UI.DbcListView2();
            this.CommentDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.EhrRusEjqdjjqaqjLabel = new System.Windows.Forms.Label();
            this.IntroductionTimeVcLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.AccountingTimeVcLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.UnitLabel = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // EhrRusJopjk8kmtjLabel
            // 
            this.EhrRusJopjk8kmtjLabel.AutoSize = true;
            this.EhrRusJopjk8kmtjLabel.BackColor = System.Drawing.Color.Transparent;
            this.EhrRusJopjk8kmtjLabel.Location = new System.Drawing.Point(3, 3);
            this.EhrRusJopjk8kmtjLabel.Name = "EhrRusJopjk8kmtjLabel";
            this.EhrRusJopjk8kmtjLabel.Size = new System.Drawing.Size(208, 13);
            this.EhrRusJopjk8kmtjLabel.TabIndex = 4;
            this.EhrRusJopjk8kmtjLabel.Text = "Тип иммунобиологического препарата:";
            // 
            // IntroductionDateLabel
            // 
            this.IntroductionDateLabel.AutoSize = true;
            this.IntroductionDateLabel.BackColor = System.Drawing.Color.Transparent;
            this.IntroductionDateLabel.Location = new System.Drawing.Point(3, 28);
            this.IntroductionDateLabel.Name = "IntroductionDateLabel";
            this.IntroductionDateLabel.Size = new System.Drawing.Size(143, 13);
            this.IntroductionDateLabel.TabIndex = 6;
            this.IntroductionDateLabel.Text = "Дата введения препарата:";
            // 
            // AccountingDateLabel
            // 
            this.AccountingDateLabel.AutoSize = true;
            this.AccountingDateLabel.BackColor = System.Drawing.Color.Transparent;
            this.AccountingDateLabel.Location = new System.Drawing.Point(3, 78);
            this.AccountingDateLabel.Name = "AccountingDateLabel";
            this.AccountingDateLabel.Size = new System.Drawing.Size(66, 13);
            this.AccountingDateLabel.TabIndex = 10;
            this.AccountingDateLabel.Text = "Дата учёта:";
            // 
            // IntroductionResultLabel
            // 
            this.IntroductionResultLabel.AutoSize = true;
            this.IntroductionResultLabel.BackColor = System.Drawing.Color.Transparent;
            this.IntroductionResultLabel.Location = new System.Drawing.Point(3, 103);
            this.IntroductionResultLabel.Name = "IntroductionResultLabel";
            this.IntroductionResultLabel.Size = new System.Drawing.Size(169, 13);
            this.IntroductionResultLabel.TabIndex = 12;
            this.IntroductionResultLabel.Text = "Результат введения препарата:";
            // 
            // EhrRusS0JLHGTLBJLabel
            // 
            this.EhrRusS0JLHGTLBJLabel.AutoSize = true;
            this.EhrRusS0JLHGTLBJLabel.BackColor = System.Drawing.Color.Transparent;
            this.EhrRusS0JLHGTLBJLabel.Location = new System.Drawing.Point(3, 128);
            this.EhrRusS0JLHGTLBJLabel.Name = "EhrRusS0JLHGTLBJLabel";
            this.EhrRusS0JLHGTLBJLabel.Size = new System.Drawing.Size(168, 13);
            this.EhrRusS0JLHGTLBJLabel.TabIndex = 14;
            this.EhrRusS0JLHGTLBJLabel.Text = "Справочник единиц измерения:";
            // 
            // CdaComplicationsVacCertsLabel
            // 
            this.CdaComplicationsVacCertsLabel.AutoSize = true;
            this.CdaComplicationsVacCertsLabel.BackColor = System.Drawing.Color.Transparent;
            this.CdaComplicationsVacCertsLabel.Location = new System.Drawing.Point(3, 153);
            this.CdaComplicationsVacCertsLabel.Name = "CdaComplicationsVacCertsLabel";
            this.CdaComplicationsVacCertsLabel.Size = new System.Drawing.Size(74, 13);
            this.CdaComplicationsVacCertsLabel.TabIndex = 16;
            this.CdaComplicationsVacCertsLabel.Text = "Осложнения:";
            // 
            // CommentLabel
            // 
            this.CommentLabel.AutoSize = true;
            this.CommentLabel.BackColor = System.Drawing.Color.Transparent;
            this.CommentLabel.Location = new System.Drawing.Point(3, 282);
            this.CommentLabel.Name = "CommentLabel";
            this.CommentLabel.Size = new System.Drawing.Size(80, 13);
            this.CommentLabel.TabIndex = 18;
            this.CommentLabel.Text = "Комментарии:";
            // 
            // EhrRusJopjk8kmtjVCLibLinkBox
            // 
            this.EhrRusJopjk8kmtjVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.EhrRusJopjk8kmtjVCLibLinkBox.EnteredText = "";
            this.EhrRusJopjk8kmtjVCLibLinkBox.Location = new System.Drawing.Point(234, 3);
            this.EhrRusJopjk8kmtjVCLibLinkBox.Name = "EhrRusJopjk8kmtjVCLibLinkBox";
            this.EhrRusJopjk8kmtjVCLibLinkBox.Size = new System.Drawing.Size(383, 20);
            this.EhrRusJopjk8kmtjVCLibLinkBox.TabIndex = 0;
            // 
            // IntroductionDateVCLibDateBox
            // 
            this.IntroductionDateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.IntroductionDateVCLibDateBox.EditTextInShortDateFromat = true;
            this.IntroductionDateVCLibDateBox.Location = new System.Drawing.Point(234, 29);
            this.IntroductionDateVCLibDateBox.Name = "IntroductionDateVCLibDateBox";
            this.IntroductionDateVCLibDateBox.Size = new System.Drawing.Size(120, 20);
            this.IntroductionDateVCLibDateBox.TabIndex = 1;
            // 
            // EhrRusEjqdjjqaqjVCLibLinkBox
            // 
            this.EhrRusEjqdjjqaqjVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.EhrRusEjqdjjqaqjVCLibLinkBox.EnteredText = "";
            this.EhrRusEjqdjjqaqjVCLibLinkBox.Location = new System.Drawing.Point(234, 53);
            this.EhrRusEjqdjjqaqjVCLibLinkBox.Name = "EhrRusEjqdjjqaqjVCLibLinkBox";
            this.EhrRusEjqdjjqaqjVCLibLinkBox.Size = new System.Drawing.Size(383, 20);
            this.EhrRusEjqdjjqaqjVCLibLinkBox.TabIndex = 3;
            // 
            // AccountingDateVCLibDateBox
            // 
            this.AccountingDateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.AccountingDateVCLibDateBox.EditTextInShortDateFromat = true;
            this.AccountingDateVCLibDateBox.Location = new System.Drawing.Point(234, 79);
            this.AccountingDateVCLibDateBox.Name = "AccountingDateVCLibDateBox";
            this.AccountingDateVCLibDateBox.Size = new System.Drawing.Size(120, 20);
            this.AccountingDateVCLibDateBox.TabIndex = 4;
            // 
            // IntroductionResultDbcTextBox
            // 
            this.IntroductionResultDbcTextBox.Location = new System.Drawing.Point(234, 104);
            this.IntroductionResultDbcTextBox.Name = "IntroductionResultDbcTextBox";
            this.IntroductionResultDbcTextBox.Size = new System.Drawing.Size(120, 20);
            this.IntroductionResultDbcTextBox.TabIndex = 6;
            // 
            // EhrRusS0JLHGTLBJVCLibLinkBox
            // 
            this.EhrRusS0JLHGTLBJVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.EhrRusS0JLHGTLBJVCLibLinkBox.EnteredText = "";
            this.EhrRusS0JLHGTLBJVCLibLinkBox.Location = new System.Drawing.Point(234, 129);
            this.EhrRusS0JLHGTLBJVCLibLinkBox.Name = "EhrRusS0JLHGTLBJVCLibLinkBox";
            this.EhrRusS0JLHGTLBJVCLibLinkBox.Size = new System.Drawing.Size(120, 20);
            this.EhrRusS0JLHGTLBJVCLibLinkBox.TabIndex = 7;
            this.EhrRusS0JLHGTLBJVCLibLinkBox.OnEdited += new System.EventHandler(this.EhrRusS0JLHGTLBJVCLibLinkBox_OnEdited);
            // 
            // CdaComplicationsVacCertsDbcListView2
            // 
            this.CdaComplicationsVacCertsDbcListView2.CanOpenObjects = true;
            this.CdaComplicationsVacCertsDbcListView2.ForceReadOnly = false;
            this.CdaComplicationsVacCertsDbcListView2.FullRowSelect = true;
            this.CdaComplicationsVacCertsDbcListView2.GridLines = true;
            this.CdaComplicationsVacCertsDbcListView2.HideSelection = false;
            this.CdaComplicationsVacCertsDbcListView2.Location = new System.Drawing.Point(234, 153);
            this.CdaComplicationsVacCertsDbcListView2.Name = "CdaComplicationsVacCertsDbcListView2";
            this.CdaComplicationsVacCertsDbcListView2.SelectedObject = null;
            this.CdaComplicationsVacCertsDbcListView2.ShowItemToolTips = true;
            this.CdaComplicationsVacCertsDbcListView2.Size = new System.Drawing.Size(383, 120);
            this.CdaComplicationsVacCertsDbcListView2.StyleType = null;
            this.CdaComplicationsVacCertsDbcListView2.TabIndex = 8;
            this.CdaComplicationsVacCertsDbcListView2.UseCompatibleStateImageBehavior = false;
            this.CdaComplicationsVacCertsDbcListView2.View = System.Windows.Forms.View.Details;
            // 
            // CommentDbcTextBox
            // 
            this.CommentDbcTextBox.Location = new System.Drawing.Point(234, 279);
            this.CommentDbcTextBox.Multiline = true;
            this.CommentDbcTextBox.Name = "CommentDbcTextBox";
            this.CommentDbcTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.CommentDbcTextBox.Size = new System.Drawing.Size(383, 59);
            this.CommentDbcTextBox.TabIndex = 9;
            // 
            // EhrRusEjqdjjqaqjLabel
            // 
            this.EhrRusEjqdjjqaqjLabel.AutoSize = true;
            this.EhrRusEjqdjjqaqjLabel.BackColor = System.Drawing.Color.Transparent;
            this.EhrRusEjqdjjqaqjLabel.Location = new System.Drawing.Point(3, 53);
            this.EhrRusEjqdjjqaqjLabel.Name = "EhrRusEjqdjjqaqjLabel";
            this.EhrRusEjqdjjqaqjLabel.Size = new System.Drawing.Size(177, 13);
            this.EhrRusEjqdjjqaqjLabel.TabIndex = 8;
            this.EhrRusEjqdjjqaqjLabel.Text = "Иммунобиологический препарат:";
            // 
            // IntroductionTimeVcLibDateBox
            // 
            this.IntroductionTimeVcLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.IntroductionTimeVcLibDateBox.ButtonVisible = false;
            this.IntroductionTimeVcLibDateBox.DateTimeFormat = "HH:mm";
            this.IntroductionTimeVcLibDateBox.InputDateFormat = PriteTra.UI.VCLibDateBox.InputFormat.Date;
            this.IntroductionTimeVcLibDateBox.Location = new System.Drawing.Point(360, 29);
            this.IntroductionTimeVcLibDateBox.Name = "IntroductionTimeVcLibDateBox";
            this.IntroductionTimeVcLibDateBox.Size = new System.Drawing.Size(73, 20);
            this.IntroductionTimeVcLibDateBox.TabIndex = 2;
            // 
            // AccountingTimeVcLibDateBox
            // 
            this.AccountingTimeVcLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.AccountingTimeVcLibDateBox.ButtonVisible = false;
            this.AccountingTimeVcLibDateBox.DateTimeFormat = "HH:mm";
            this.AccountingTimeVcLibDateBox.InputDateFormat = PriteTra.UI.VCLibDateBox.InputFormat.Date;
            this.AccountingTimeVcLibDateBox.Location = new System.Drawing.Point(360, 79);
            this.AccountingTimeVcLibDateBox.Name = "AccountingTimeVcLibDateBox";
            this.AccountingTimeVcLibDateBox.Size = new System.Drawing.Size(73, 20);
            this.AccountingTimeVcLibDateBox.TabIndex = 5;
            // 
            // UnitLabel
            // 
            this.UnitLabel.AutoSize = true;
            this.UnitLabel.BackColor = System.Drawing.Color.Transparent;
            this.UnitLabel.Location = new System.Drawing.Point(360, 107);
            this.UnitLabel.Name = "UnitLabel";
            this.UnitLabel.Size = new System.Drawing.Size(82, 13);
            this.UnitLabel.TabIndex = 22;
            this.UnitLabel.Text = "Ед. измерения";
            // 
            // CdaSectionImmVacCertForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
            this.Controls.Add(this.UnitLabel);
            this.Controls.Add(this.AccountingTimeVcLibDateBox);
            this.Controls.Add(this.IntroductionTimeVcLibDateBox);
            this.Controls.Add(this.EhrRusJopjk8kmtjLabel);
            this.Controls.Add(this.EhrRusJopjk8kmtjVCLibLinkBox);
            this.Controls.Add(this.IntroductionDateLabel);
            this.Controls.Add(this.IntroductionDateVCLibDateBox);
            this.Controls.Add(this.EhrRusEjqdjjqaqjLabel);
            this.Controls.Add(this.EhrRusEjqdjjqaqjVCLibLinkBox);
            this.Controls.Add(this.AccountingDateLabel);
            this.Controls.Add(this.AccountingDateVCLibDateBox);
            this.Controls.Add(this.IntroductionResultLabel);
            this.Controls.Add(this.IntroductionResultDbcTextBox);
            this.Controls.Add(this.EhrRusS0JLHGTLBJLabel);
            this.Controls.Add(this.EhrRusS0JLHGTLBJVCLibLinkBox);
            this.Controls.Add(this.CdaComplicationsVacCertsLabel);
            this.Controls.Add(this.CdaComplicationsVacCertsDbcListView2);
            this.Controls.Add(this.CommentLabel);
            this.Controls.Add(this.CommentDbcTextBox);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.MaximumSize = new System.Drawing.Size(620, 343);
            this.MinimumSize = new System.Drawing.Size(620, 343);
            this.Name = "CdaSectionImmVacCertForm";
            this.Size = new System.Drawing.Size(620, 343);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private PriteTra.UI.VCLibLinkBox EhrRusJopjk8kmtjVCLibLinkBox;
        private System.Windows.Forms.Label EhrRusJopjk8kmtjLabel;
        private System.Windows.Forms.Label IntroductionDateLabel;
        private PriteTra.UI.VCLibDateBox IntroductionDateVCLibDateBox;
        private PriteTra.UI.VCLibLinkBox EhrRusEjqdjjqaqjVCLibLinkBox;
        private System.Windows.Forms.Label AccountingDateLabel;
        private PriteTra.UI.VCLibDateBox AccountingDateVCLibDateBox;
        private System.Windows.Forms.Label IntroductionResultLabel;
        private PriteTra.UI.DbcTextBox IntroductionResultDbcTextBox;
        private System.Windows.Forms.Label EhrRusS0JLHGTLBJLabel;
        private PriteTra.UI.VCLibLinkBox EhrRusS0JLHGTLBJVCLibLinkBox;
        private System.Windows.Forms.Label CdaComplicationsVacCertsLabel;
        private PriteTra.UI.DbcListView2 CdaComplicationsVacCertsDbcListView2;
        private System.Windows.Forms.Label CommentLabel;
        private PriteTra.UI.DbcTextBox CommentDbcTextBox;
        private System.Windows.Forms.Label EhrRusEjqdjjqaqjLabel;
        private PriteTra.UI.VCLibDateBox IntroductionTimeVcLibDateBox;
        private PriteTra.UI.VCLibDateBox AccountingTimeVcLibDateBox;
        private System.Windows.Forms.Label UnitLabel;
    }
}
