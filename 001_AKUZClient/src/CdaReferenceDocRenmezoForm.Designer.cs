namespace AKUZ.Client
{
    partial class CdaReferenceDocRenmezoForm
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
        /// Требуемый метод для поддержки конструктора — не изменяйте 
        /// содержимое этого метода с помощью редактора кода.
        /// </summary>
        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.EhrRusNjatrjirhqVcLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.DocDateVcLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.ServicesVcLibListView = new PriteTra.UI.VCLibListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.DocVersionsIdDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.CardNoteDelete = new PriteTra.UI.GlassButton();
            this.CardNoteAdd = new PriteTra.UI.GlassButton();
            this.label6 = new System.Windows.Forms.Label();
            this.EhrRusMdr308VcLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(3, 32);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(141, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Дата создания документа";
            // 
            // EhrRusNjatrjirhqVcLibLinkBox
            // 
            this.EhrRusNjatrjirhqVcLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.EhrRusNjatrjirhqVcLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.EhrRusNjatrjirhqVcLibLinkBox.EnteredText = "";
            this.EhrRusNjatrjirhqVcLibLinkBox.Location = new System.Drawing.Point(296, 58);
            this.EhrRusNjatrjirhqVcLibLinkBox.Name = "EhrRusNjatrjirhqVcLibLinkBox";
            this.EhrRusNjatrjirhqVcLibLinkBox.Size = new System.Drawing.Size(255, 20);
            this.EhrRusNjatrjirhqVcLibLinkBox.TabIndex = 3;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Location = new System.Drawing.Point(3, 84);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(287, 13);
            this.label2.TabIndex = 8;
            this.label2.Text = "Уникальный идентификатор набора версий документа";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Location = new System.Drawing.Point(3, 58);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(228, 13);
            this.label3.TabIndex = 9;
            this.label3.Text = "Структурированное медицинское сведение";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Location = new System.Drawing.Point(3, 136);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(149, 13);
            this.label4.TabIndex = 11;
            this.label4.Text = "Услуги в рамках документа";
            // 
            // DocDateVcLibDateBox
            // 
            this.DocDateVcLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.DocDateVcLibDateBox.Location = new System.Drawing.Point(296, 32);
            this.DocDateVcLibDateBox.Name = "DocDateVcLibDateBox";
            this.DocDateVcLibDateBox.Size = new System.Drawing.Size(110, 20);
            this.DocDateVcLibDateBox.TabIndex = 2;
            // 
            // ServicesVcLibListView
            // 
            this.ServicesVcLibListView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ServicesVcLibListView.CanOpenObjects = false;
            this.ServicesVcLibListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2});
            this.ServicesVcLibListView.FullRowSelect = true;
            this.ServicesVcLibListView.GridLines = true;
            this.ServicesVcLibListView.HideSelection = false;
            this.ServicesVcLibListView.Location = new System.Drawing.Point(296, 136);
            this.ServicesVcLibListView.MultiSelect = false;
            this.ServicesVcLibListView.Name = "ServicesVcLibListView";
            this.ServicesVcLibListView.SelectedObject = null;
            this.ServicesVcLibListView.Size = new System.Drawing.Size(255, 114);
            this.ServicesVcLibListView.StyleType = null;
            this.ServicesVcLibListView.TabIndex = 6;
            this.ServicesVcLibListView.UseCompatibleStateImageBehavior = false;
            this.ServicesVcLibListView.View = System.Windows.Forms.View.Details;
            this.ServicesVcLibListView.ViewFilter = null;
            this.ServicesVcLibListView.OnAdd += new PriteTra.UI.DbcListViewCancelEventHandler(this.ServicesVcLibListView_OnAdd);
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "Код услуги";
            this.columnHeader1.Width = 81;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "Наименование услуги";
            this.columnHeader2.Width = 166;
            // 
            // DocVersionsIdDbcTextBox
            // 
            this.DocVersionsIdDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.DocVersionsIdDbcTextBox.Location = new System.Drawing.Point(296, 84);
            this.DocVersionsIdDbcTextBox.Name = "DocVersionsIdDbcTextBox";
            this.DocVersionsIdDbcTextBox.Size = new System.Drawing.Size(255, 20);
            this.DocVersionsIdDbcTextBox.TabIndex = 4;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Location = new System.Drawing.Point(3, 9);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(171, 13);
            this.label5.TabIndex = 12;
            this.label5.Text = "Ссылка на связанный документ";
            // 
            // CardNoteDelete
            // 
            this.CardNoteDelete.BackColor = System.Drawing.Color.Transparent;
            this.CardNoteDelete.Enabled = false;
            this.CardNoteDelete.Image = global::AKUZ.Client.Properties.Resources.delete1;
            this.CardNoteDelete.Location = new System.Drawing.Point(379, 3);
            this.CardNoteDelete.Name = "CardNoteDelete";
            this.CardNoteDelete.Size = new System.Drawing.Size(30, 23);
            this.CardNoteDelete.TabIndex = 1;
            this.CardNoteDelete.Click += new System.EventHandler(this.CardNoteDelete_Click);
            // 
            // CardNoteAdd
            // 
            this.CardNoteAdd.BackColor = System.Drawing.Color.Transparent;
            this.CardNoteAdd.ForeColor = System.Drawing.Color.Black;
            this.CardNoteAdd.Location = new System.Drawing.Point(296, 3);
            this.CardNoteAdd.Name = "CardNoteAdd";
            this.CardNoteAdd.Size = new System.Drawing.Size(77, 23);
            this.CardNoteAdd.TabIndex = 0;
            this.CardNoteAdd.Tag = "";
            this.CardNoteAdd.Text = "Добавить";
            this.CardNoteAdd.Click += new System.EventHandler(this.CardNoteAdd_Click);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Location = new System.Drawing.Point(3, 110);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(230, 13);
            this.label6.TabIndex = 60;
            this.label6.Text = "МО, в которой был сформирован документ:";
            // 
            // EhrRusMdr308VcLibLinkBox
            // 
            this.EhrRusMdr308VcLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.EhrRusMdr308VcLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.EhrRusMdr308VcLibLinkBox.EnteredText = "";
            this.EhrRusMdr308VcLibLinkBox.Location = new System.Drawing.Point(296, 110);
            this.EhrRusMdr308VcLibLinkBox.Name = "EhrRusMdr308VcLibLinkBox";
            this.EhrRusMdr308VcLibLinkBox.Size = new System.Drawing.Size(255, 20);
            this.EhrRusMdr308VcLibLinkBox.TabIndex = 5;
            // 
            // CdaReferenceDocRenmezoForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
            this.Controls.Add(this.label6);
            this.Controls.Add(this.EhrRusMdr308VcLibLinkBox);
            this.Controls.Add(this.CardNoteDelete);
            this.Controls.Add(this.CardNoteAdd);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.DocVersionsIdDbcTextBox);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.ServicesVcLibListView);
            this.Controls.Add(this.DocDateVcLibDateBox);
            this.Controls.Add(this.EhrRusNjatrjirhqVcLibLinkBox);
            this.Controls.Add(this.label1);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.FormSaveBehaviour = PriteTra.UI.SaveBehaviour.Default;
            this.MaximumSize = new System.Drawing.Size(554, 253);
            this.MinimumSize = new System.Drawing.Size(554, 253);
            this.Name = "CdaReferenceDocRenmezoForm";
            this.Size = new System.Drawing.Size(554, 253);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private PriteTra.UI.VCLibLinkBox EhrRusNjatrjirhqVcLibLinkBox;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private PriteTra.UI.VCLibDateBox DocDateVcLibDateBox;
        private PriteTra.UI.VCLibListView ServicesVcLibListView;
        private PriteTra.UI.DbcTextBox DocVersionsIdDbcTextBox;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.Label label5;
        private PriteTra.UI.GlassButton CardNoteDelete;
        private PriteTra.UI.GlassButton CardNoteAdd;
        private System.Windows.Forms.Label label6;
        private PriteTra.UI.VCLibLinkBox EhrRusMdr308VcLibLinkBox;
    }
}
