namespace AKUZ.Client
{
    partial class CdaOnkoSectionDrugForm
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
        /// содержимое данного метода при помощи редактора кода.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.EhrRusC42001Label = new System.Windows.Forms.Label();
            this.EhrRusC80KO8QJF4Label = new System.Windows.Forms.Label();
            this.CdaOnkoDrugsLabel = new System.Windows.Forms.Label();
            this.EhrRusC42001VCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.EhrRusC80KO8QJF4VCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.CdaOnkoDrugsDbcListView2 = new PriteTra.UI.DbcListView2();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // EhrRusC42001Label
            // 
            this.EhrRusC42001Label.AutoSize = true;
            this.EhrRusC42001Label.Location = new System.Drawing.Point(3, 6);
            this.EhrRusC42001Label.Name = "EhrRusC42001Label";
            this.EhrRusC42001Label.Size = new System.Drawing.Size(217, 13);
            this.EhrRusC42001Label.TabIndex = 0;
            this.EhrRusC42001Label.Text = "Условия оказания медицинской помощи";
            // 
            // EhrRusC80KO8QJF4Label
            // 
            this.EhrRusC80KO8QJF4Label.AutoSize = true;
            this.EhrRusC80KO8QJF4Label.Location = new System.Drawing.Point(3, 31);
            this.EhrRusC80KO8QJF4Label.Name = "EhrRusC80KO8QJF4Label";
            this.EhrRusC80KO8QJF4Label.Size = new System.Drawing.Size(150, 13);
            this.EhrRusC80KO8QJF4Label.TabIndex = 2;
            this.EhrRusC80KO8QJF4Label.Text = "Обстоятельства посещения";
            // 
            // CdaOnkoDrugsLabel
            // 
            this.CdaOnkoDrugsLabel.AutoSize = true;
            this.CdaOnkoDrugsLabel.Location = new System.Drawing.Point(3, 57);
            this.CdaOnkoDrugsLabel.Name = "CdaOnkoDrugsLabel";
            this.CdaOnkoDrugsLabel.Size = new System.Drawing.Size(223, 13);
            this.CdaOnkoDrugsLabel.TabIndex = 4;
            this.CdaOnkoDrugsLabel.Text = "Данные о назначенных препаратах (онко):";
            // 
            // EhrRusC42001VCLibLinkBox
            // 
            this.EhrRusC42001VCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.EhrRusC42001VCLibLinkBox.EnteredText = "";
            this.EhrRusC42001VCLibLinkBox.Location = new System.Drawing.Point(226, 3);
            this.EhrRusC42001VCLibLinkBox.Name = "EhrRusC42001VCLibLinkBox";
            this.EhrRusC42001VCLibLinkBox.Size = new System.Drawing.Size(261, 20);
            this.EhrRusC42001VCLibLinkBox.TabIndex = 1;
            // 
            // EhrRusC80KO8QJF4VCLibLinkBox
            // 
            this.EhrRusC80KO8QJF4VCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.EhrRusC80KO8QJF4VCLibLinkBox.EnteredText = "";
            this.EhrRusC80KO8QJF4VCLibLinkBox.Location = new System.Drawing.Point(226, 28);
            this.EhrRusC80KO8QJF4VCLibLinkBox.Name = "EhrRusC80KO8QJF4VCLibLinkBox";
            this.EhrRusC80KO8QJF4VCLibLinkBox.Size = new System.Drawing.Size(261, 20);
            this.EhrRusC80KO8QJF4VCLibLinkBox.TabIndex = 3;
            // 
            // CdaOnkoDrugsDbcListView2
            // 
            this.CdaOnkoDrugsDbcListView2.ForceReadOnly = false;
            this.CdaOnkoDrugsDbcListView2.FullRowSelect = true;
            this.CdaOnkoDrugsDbcListView2.GridLines = true;
            this.CdaOnkoDrugsDbcListView2.HideSelection = false;
            this.CdaOnkoDrugsDbcListView2.Location = new System.Drawing.Point(3, 73);
            this.CdaOnkoDrugsDbcListView2.Name = "CdaOnkoDrugsDbcListView2";
            this.CdaOnkoDrugsDbcListView2.SelectedObject = null;
            this.CdaOnkoDrugsDbcListView2.ShowItemToolTips = true;
            this.CdaOnkoDrugsDbcListView2.Size = new System.Drawing.Size(484, 120);
            this.CdaOnkoDrugsDbcListView2.StyleType = null;
            this.CdaOnkoDrugsDbcListView2.TabIndex = 5;
            this.CdaOnkoDrugsDbcListView2.UseCompatibleStateImageBehavior = false;
            this.CdaOnkoDrugsDbcListView2.View = System.Windows.Forms.View.Details;
            // 
            // CdaOnkoSectionDrugForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
            this.Controls.Add(this.CdaOnkoDrugsDbcListView2);
            this.Controls.Add(this.EhrRusC80KO8QJF4VCLibLinkBox);
            this.Controls.Add(this.EhrRusC42001VCLibLinkBox);
            this.Controls.Add(this.EhrRusC42001Label);
            this.Controls.Add(this.EhrRusC80KO8QJF4Label);
            this.Controls.Add(this.CdaOnkoDrugsLabel);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.MaximumSize = new System.Drawing.Size(490, 196);
            this.MinimumSize = new System.Drawing.Size(490, 196);
            this.Name = "CdaOnkoSectionDrugForm";
            this.Size = new System.Drawing.Size(490, 196);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private PriteTra.UI.VCLibLinkBox EhrRusC42001VCLibLinkBox;
        private PriteTra.UI.VCLibLinkBox EhrRusC80KO8QJF4VCLibLinkBox;
        private PriteTra.UI.DbcListView2 CdaOnkoDrugsDbcListView2;
        private System.Windows.Forms.Label EhrRusC42001Label;
        private System.Windows.Forms.Label EhrRusC80KO8QJF4Label;
        private System.Windows.Forms.Label CdaOnkoDrugsLabel;
    }
}
