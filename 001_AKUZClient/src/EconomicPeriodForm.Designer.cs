namespace AKUZ.Client
{
    partial class EconomicPeriodForm
    {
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EconomicPeriodForm));
            this.BeginDateLabel = new System.Windows.Forms.Label();
            this.EndDateLabel = new System.Windows.Forms.Label();
            this.LpuMainLabel = new System.Windows.Forms.Label();
            this.OpeningDateLabel = new System.Windows.Forms.Label();
            this.BeginDateAKUZDateBox3 = new PriteTra.UI.VCLibDateBox();
            this.EndDateAKUZDateBox3 = new PriteTra.UI.VCLibDateBox();
            this.LpuMainAKUZLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.OpeningDateAKUZDateBox3 = new PriteTra.UI.VCLibDateBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // BeginDateLabel
            // 
            this.BeginDateLabel.AutoSize = true;
            this.BeginDateLabel.Location = new System.Drawing.Point(12, 10);
            this.BeginDateLabel.Name = "BeginDateLabel";
            this.BeginDateLabel.Size = new System.Drawing.Size(74, 13);
            this.BeginDateLabel.TabIndex = 0;
            this.BeginDateLabel.Text = "Дата начала:";
            // 
            // EndDateLabel
            // 
            this.EndDateLabel.AutoSize = true;
            this.EndDateLabel.Location = new System.Drawing.Point(12, 35);
            this.EndDateLabel.Name = "EndDateLabel";
            this.EndDateLabel.Size = new System.Drawing.Size(92, 13);
            this.EndDateLabel.TabIndex = 2;
            this.EndDateLabel.Text = "Дата окончания:";
            // 
            // LpuMainLabel
            // 
            this.LpuMainLabel.AutoSize = true;
            this.LpuMainLabel.Location = new System.Drawing.Point(12, 60);
            this.LpuMainLabel.Name = "LpuMainLabel";
            this.LpuMainLabel.Size = new System.Drawing.Size(34, 13);
            this.LpuMainLabel.TabIndex = 4;
            this.LpuMainLabel.Text = "МО:";
            // 
            // OpeningDateLabel
            // 
            this.OpeningDateLabel.AutoSize = true;
            this.OpeningDateLabel.Location = new System.Drawing.Point(12, 85);
            this.OpeningDateLabel.Name = "OpeningDateLabel";
            this.OpeningDateLabel.Size = new System.Drawing.Size(87, 13);
            this.OpeningDateLabel.TabIndex = 6;
            this.OpeningDateLabel.Text = "Дата открытия:";
            // 
            // BeginDateAKUZDateBox3
            // 
            this.BeginDateAKUZDateBox3.DataObject = null;
            this.BeginDateAKUZDateBox3.Editing = false;
            this.BeginDateAKUZDateBox3.EditTextInShortDateFromat = true;
            this.BeginDateAKUZDateBox3.Location = new System.Drawing.Point(110, 10);
            this.BeginDateAKUZDateBox3.Name = "BeginDateAKUZDateBox3";
            this.BeginDateAKUZDateBox3.ParentControl = null;
            this.BeginDateAKUZDateBox3.Size = new System.Drawing.Size(224, 20);
            this.BeginDateAKUZDateBox3.TabIndex = 1;
            // 
            // EndDateAKUZDateBox3
            // 
            this.EndDateAKUZDateBox3.DataObject = null;
            this.EndDateAKUZDateBox3.Editing = false;
            this.EndDateAKUZDateBox3.EditTextInShortDateFromat = true;
            this.EndDateAKUZDateBox3.Location = new System.Drawing.Point(110, 35);
            this.EndDateAKUZDateBox3.Name = "EndDateAKUZDateBox3";
            this.EndDateAKUZDateBox3.ParentControl = null;
            this.EndDateAKUZDateBox3.Size = new System.Drawing.Size(224, 20);
            this.EndDateAKUZDateBox3.TabIndex = 3;
            // 
            // LpuMainAKUZLinkBox
            // 
            this.LpuMainAKUZLinkBox.EnteredText = "";
            this.LpuMainAKUZLinkBox.ForceReadOnly = true;
            this.LpuMainAKUZLinkBox.Location = new System.Drawing.Point(110, 60);
            this.LpuMainAKUZLinkBox.Name = "LpuMainAKUZLinkBox";
            this.LpuMainAKUZLinkBox.Size = new System.Drawing.Size(224, 20);
            this.LpuMainAKUZLinkBox.TabIndex = 5;
            // 
            // OpeningDateAKUZDateBox3
            // 
            this.OpeningDateAKUZDateBox3.DataObject = null;
            this.OpeningDateAKUZDateBox3.Editing = false;
            this.OpeningDateAKUZDateBox3.EditTextInShortDateFromat = true;
            this.OpeningDateAKUZDateBox3.Location = new System.Drawing.Point(110, 85);
            this.OpeningDateAKUZDateBox3.Name = "OpeningDateAKUZDateBox3";
            this.OpeningDateAKUZDateBox3.ParentControl = null;
            this.OpeningDateAKUZDateBox3.Size = new System.Drawing.Size(224, 20);
            this.OpeningDateAKUZDateBox3.TabIndex = 7;
            // 
            // EconomicPeriodForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.BeginDateLabel);
            this.Controls.Add(this.BeginDateAKUZDateBox3);
            this.Controls.Add(this.EndDateLabel);
            this.Controls.Add(this.EndDateAKUZDateBox3);
            this.Controls.Add(this.LpuMainLabel);
            this.Controls.Add(this.LpuMainAKUZLinkBox);
            this.Controls.Add(this.OpeningDateLabel);
            this.Controls.Add(this.OpeningDateAKUZDateBox3);
            this.MaximumSize = new System.Drawing.Size(342, 114);
            this.MinimumSize = new System.Drawing.Size(342, 114);
            this.Name = "EconomicPeriodForm";
            this.Size = new System.Drawing.Size(342, 114);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private PriteTra.UI.VCLibDateBox BeginDateAKUZDateBox3;
        private PriteTra.UI.VCLibDateBox EndDateAKUZDateBox3;
        private PriteTra.UI.VCLibLinkBox LpuMainAKUZLinkBox;
        private PriteTra.UI.VCLibDateBox OpeningDateAKUZDateBox3;
        private System.Windows.Forms.Label BeginDateLabel;
        private System.Windows.Forms.Label EndDateLabel;
        private System.Windows.Forms.Label LpuMainLabel;
        private System.Windows.Forms.Label OpeningDateLabel;
    }
}
