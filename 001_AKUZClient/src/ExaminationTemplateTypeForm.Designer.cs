namespace AKUZ.Client
{
    partial class ExaminationTemplateTypeForm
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
            this.components = new System.ComponentModel.Container();
            this.LpuMainLabel = new System.Windows.Forms.Label();
            this.ExaminationTemplatesLabel = new System.Windows.Forms.Label();
            this.LpuMainVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.ExaminationTemplatesDbcListView2 = new PriteTra.UI.DbcListView2();
            this.label1 = new System.Windows.Forms.Label();
            this.NameDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.EntityVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // LpuMainLabel
            // 
            this.LpuMainLabel.AutoSize = true;
            this.LpuMainLabel.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.LpuMainLabel.Location = new System.Drawing.Point(8, 35);
            this.LpuMainLabel.Name = "LpuMainLabel";
            this.LpuMainLabel.Size = new System.Drawing.Size(33, 17);
            this.LpuMainLabel.TabIndex = 0;
            this.LpuMainLabel.Text = "МО:";
            // 
            // ExaminationTemplatesLabel
            // 
            this.ExaminationTemplatesLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.ExaminationTemplatesLabel.AutoSize = true;
            this.ExaminationTemplatesLabel.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.ExaminationTemplatesLabel.Location = new System.Drawing.Point(8, 93);
            this.ExaminationTemplatesLabel.Name = "ExaminationTemplatesLabel";
            this.ExaminationTemplatesLabel.Size = new System.Drawing.Size(70, 17);
            this.ExaminationTemplatesLabel.TabIndex = 4;
            this.ExaminationTemplatesLabel.Text = "Шаблоны:";
            // 
            // LpuMainVCLibLinkBox
            // 
            this.LpuMainVCLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.LpuMainVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.LpuMainVCLibLinkBox.Enabled = false;
            this.LpuMainVCLibLinkBox.EnteredText = "";
            this.LpuMainVCLibLinkBox.Location = new System.Drawing.Point(116, 35);
            this.LpuMainVCLibLinkBox.Name = "LpuMainVCLibLinkBox";
            this.LpuMainVCLibLinkBox.Size = new System.Drawing.Size(326, 20);
            this.LpuMainVCLibLinkBox.TabIndex = 1;
            // 
            // ExaminationTemplatesDbcListView2
            // 
            this.ExaminationTemplatesDbcListView2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ExaminationTemplatesDbcListView2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ExaminationTemplatesDbcListView2.CanOpenObjects = true;
            this.ExaminationTemplatesDbcListView2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.ExaminationTemplatesDbcListView2.ForceReadOnly = false;
            this.ExaminationTemplatesDbcListView2.FullRowSelect = true;
            this.ExaminationTemplatesDbcListView2.GridLines = true;
            this.ExaminationTemplatesDbcListView2.HideSelection = false;
            this.ExaminationTemplatesDbcListView2.Location = new System.Drawing.Point(8, 114);
            this.ExaminationTemplatesDbcListView2.Name = "ExaminationTemplatesDbcListView2";
            this.ExaminationTemplatesDbcListView2.OwnerDraw = true;
            this.ExaminationTemplatesDbcListView2.SelectedObject = null;
            this.ExaminationTemplatesDbcListView2.ShowItemToolTips = true;
            this.ExaminationTemplatesDbcListView2.Size = new System.Drawing.Size(434, 208);
            this.ExaminationTemplatesDbcListView2.StyleType = null;
            this.ExaminationTemplatesDbcListView2.TabIndex = 5;
            this.ExaminationTemplatesDbcListView2.UseCompatibleStateImageBehavior = false;
            this.ExaminationTemplatesDbcListView2.View = System.Windows.Forms.View.Details;
            this.ExaminationTemplatesDbcListView2.OnAdd += new PriteTra.UI.DbcListViewCancelEventHandler(this.ExaminationTemplatesDbcListView2_OnAdd);
            this.ExaminationTemplatesDbcListView2.OnOpen += new PriteTra.UI.DbcListViewEventHandler(this.ExaminationTemplatesDbcListView2_OnOpen);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label1.Location = new System.Drawing.Point(8, 8);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(100, 17);
            this.label1.TabIndex = 6;
            this.label1.Text = "Наименование:";
            // 
            // NameDbcTextBox
            // 
            this.NameDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.NameDbcTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.NameDbcTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.NameDbcTextBox.Location = new System.Drawing.Point(116, 8);
            this.NameDbcTextBox.Name = "NameDbcTextBox";
            this.NameDbcTextBox.Size = new System.Drawing.Size(326, 21);
            this.NameDbcTextBox.TabIndex = 8;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label2.Location = new System.Drawing.Point(8, 61);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(69, 17);
            this.label2.TabIndex = 9;
            this.label2.Text = "Сущность:";
            // 
            // EntityVCLibLinkBox
            // 
            this.EntityVCLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.EntityVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.EntityVCLibLinkBox.EnteredText = "";
            this.EntityVCLibLinkBox.Location = new System.Drawing.Point(116, 61);
            this.EntityVCLibLinkBox.Name = "EntityVCLibLinkBox";
            this.EntityVCLibLinkBox.Size = new System.Drawing.Size(326, 20);
            this.EntityVCLibLinkBox.TabIndex = 10;
            // 
            // ExaminationTemplateTypeForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.label2);
            this.Controls.Add(this.EntityVCLibLinkBox);
            this.Controls.Add(this.NameDbcTextBox);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.LpuMainLabel);
            this.Controls.Add(this.LpuMainVCLibLinkBox);
            this.Controls.Add(this.ExaminationTemplatesLabel);
            this.Controls.Add(this.ExaminationTemplatesDbcListView2);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.MinimumSize = new System.Drawing.Size(450, 330);
            this.Name = "ExaminationTemplateTypeForm";
            this.Size = new System.Drawing.Size(450, 330);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private PriteTra.UI.VCLibLinkBox LpuMainVCLibLinkBox;
        private PriteTra.UI.DbcListView2 ExaminationTemplatesDbcListView2;
        private System.Windows.Forms.Label LpuMainLabel;
        private System.Windows.Forms.Label ExaminationTemplatesLabel;
        private System.Windows.Forms.Label label1;
        private PriteTra.UI.DbcTextBox NameDbcTextBox;
        private System.Windows.Forms.Label label2;
        private PriteTra.UI.VCLibLinkBox EntityVCLibLinkBox;
    }
}
