namespace AKUZ.Client
{
    using global::AKUZ.Client.Properties;
    using PriteTra.Controls.ObjectList;
    using PriteTra.UI;

    partial class CdaSectionDocumentInformationForm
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
            this.DocumentNumberLabel = new System.Windows.Forms.Label();
            this.CdaNameRecProsthesissLabel = new System.Windows.Forms.Label();
            this.CommentLabel = new System.Windows.Forms.Label();
            this.EhrRus876TV2P893Label = new System.Windows.Forms.Label();
            this.DocumentNumberDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.CdaNameRecProsthesissDbcListView2 = new PriteTra.UI.DbcListView2();
            this.CommentDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.EhrRus876TV2P893VCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // DocumentNumberLabel
            // 
            this.DocumentNumberLabel.AutoSize = true;
            this.DocumentNumberLabel.BackColor = System.Drawing.Color.Transparent;
            this.DocumentNumberLabel.Location = new System.Drawing.Point(12, 16);
            this.DocumentNumberLabel.Name = "DocumentNumberLabel";
            this.DocumentNumberLabel.Size = new System.Drawing.Size(160, 13);
            this.DocumentNumberLabel.TabIndex = 4;
            this.DocumentNumberLabel.Text = "Номер медицинской справки:";
            // 
            // CdaNameRecProsthesissLabel
            // 
            this.CdaNameRecProsthesissLabel.AutoSize = true;
            this.CdaNameRecProsthesissLabel.BackColor = System.Drawing.Color.Transparent;
            this.CdaNameRecProsthesissLabel.Location = new System.Drawing.Point(12, 80);
            this.CdaNameRecProsthesissLabel.Name = "CdaNameRecProsthesissLabel";
            this.CdaNameRecProsthesissLabel.Size = new System.Drawing.Size(230, 13);
            this.CdaNameRecProsthesissLabel.TabIndex = 6;
            this.CdaNameRecProsthesissLabel.Text = "Наименование рекомендованного протеза:";
            // 
            // CommentLabel
            // 
            this.CommentLabel.AutoSize = true;
            this.CommentLabel.BackColor = System.Drawing.Color.Transparent;
            this.CommentLabel.Location = new System.Drawing.Point(12, 210);
            this.CommentLabel.Name = "CommentLabel";
            this.CommentLabel.Size = new System.Drawing.Size(80, 13);
            this.CommentLabel.TabIndex = 8;
            this.CommentLabel.Text = "Комментарий:";
            // 
            // EhrRus876TV2P893Label
            // 
            this.EhrRus876TV2P893Label.AutoSize = true;
            this.EhrRus876TV2P893Label.BackColor = System.Drawing.Color.Transparent;
            this.EhrRus876TV2P893Label.Location = new System.Drawing.Point(12, 320);
            this.EhrRus876TV2P893Label.Name = "EhrRus876TV2P893Label";
            this.EhrRus876TV2P893Label.Size = new System.Drawing.Size(264, 13);
            this.EhrRus876TV2P893Label.TabIndex = 10;
            this.EhrRus876TV2P893Label.Text = "Перечень заключений в медицинских документах:";
            // 
            // DocumentNumberDbcTextBox
            // 
            this.DocumentNumberDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.DocumentNumberDbcTextBox.Location = new System.Drawing.Point(15, 42);
            this.DocumentNumberDbcTextBox.Name = "DocumentNumberDbcTextBox";
            this.DocumentNumberDbcTextBox.Size = new System.Drawing.Size(449, 20);
            this.DocumentNumberDbcTextBox.TabIndex = 5;
            // 
            // CdaNameRecProsthesissDbcListView2
            // 
            this.CdaNameRecProsthesissDbcListView2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.CdaNameRecProsthesissDbcListView2.CanOpenObjects = true;
            this.CdaNameRecProsthesissDbcListView2.ForceReadOnly = false;
            this.CdaNameRecProsthesissDbcListView2.FullRowSelect = true;
            this.CdaNameRecProsthesissDbcListView2.GridLines = true;
            this.CdaNameRecProsthesissDbcListView2.HideSelection = false;
            this.CdaNameRecProsthesissDbcListView2.Location = new System.Drawing.Point(15, 105);
            this.CdaNameRecProsthesissDbcListView2.Name = "CdaNameRecProsthesissDbcListView2";
            this.CdaNameRecProsthesissDbcListView2.SelectedObject = null;
            this.CdaNameRecProsthesissDbcListView2.ShowItemToolTips = true;
            this.CdaNameRecProsthesissDbcListView2.Size = new System.Drawing.Size(449, 92);
            this.CdaNameRecProsthesissDbcListView2.StyleType = null;
            this.CdaNameRecProsthesissDbcListView2.TabIndex = 7;
            this.CdaNameRecProsthesissDbcListView2.UseCompatibleStateImageBehavior = false;
            this.CdaNameRecProsthesissDbcListView2.View = System.Windows.Forms.View.Details;
            // 
            // CommentDbcTextBox
            // 
            this.CommentDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.CommentDbcTextBox.Location = new System.Drawing.Point(15, 236);
            this.CommentDbcTextBox.Multiline = true;
            this.CommentDbcTextBox.Name = "CommentDbcTextBox";
            this.CommentDbcTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.CommentDbcTextBox.Size = new System.Drawing.Size(449, 66);
            this.CommentDbcTextBox.TabIndex = 9;
            // 
            // EhrRus876TV2P893VCLibLinkBox
            // 
            this.EhrRus876TV2P893VCLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.EhrRus876TV2P893VCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.EhrRus876TV2P893VCLibLinkBox.EnteredText = "";
            this.EhrRus876TV2P893VCLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.EhrRus876TV2P893VCLibLinkBox.Location = new System.Drawing.Point(15, 346);
            this.EhrRus876TV2P893VCLibLinkBox.Name = "EhrRus876TV2P893VCLibLinkBox";
            this.EhrRus876TV2P893VCLibLinkBox.Size = new System.Drawing.Size(449, 20);
            this.EhrRus876TV2P893VCLibLinkBox.TabIndex = 11;
            // 
            // CdaSectionDocumentInformationForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
            this.Controls.Add(this.DocumentNumberLabel);
            this.Controls.Add(this.DocumentNumberDbcTextBox);
            this.Controls.Add(this.CdaNameRecProsthesissLabel);
            this.Controls.Add(this.CdaNameRecProsthesissDbcListView2);
            this.Controls.Add(this.CommentLabel);
            this.Controls.Add(this.CommentDbcTextBox);
            this.Controls.Add(this.EhrRus876TV2P893Label);
            this.Controls.Add(this.EhrRus876TV2P893VCLibLinkBox);
            this.FetchMode = PriteTra.UI.FetchMode.None;
            this.Name = "CdaSectionDocumentInformationForm";
            this.Size = new System.Drawing.Size(479, 388);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DbcTextBox DocumentNumberDbcTextBox;
        private DbcListView2 CdaNameRecProsthesissDbcListView2;
        private DbcTextBox CommentDbcTextBox;
        private VCLibLinkBox EhrRus876TV2P893VCLibLinkBox;

        private System.Windows.Forms.Label DocumentNumberLabel;
        private System.Windows.Forms.Label CdaNameRecProsthesissLabel;
        private System.Windows.Forms.Label CommentLabel;
        private System.Windows.Forms.Label EhrRus876TV2P893Label;

    }
}
