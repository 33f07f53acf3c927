namespace AKUZ.Client
{
    partial class CdaSectionReslabChemToxForm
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
			this.ResearchGroupLabel = new System.Windows.Forms.Label();
			this.CdaLabResearchChemToxsLabel = new System.Windows.Forms.Label();
			this.ResearchGroupDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.CdaLabResearchChemToxsDbcListView2 = new PriteTra.UI.DbcListView2();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			this.SuspendLayout();
			// 
			// ResearchGroupLabel
			// 
			this.ResearchGroupLabel.AutoSize = true;
			this.ResearchGroupLabel.BackColor = System.Drawing.Color.Transparent;
			this.ResearchGroupLabel.Location = new System.Drawing.Point(6, 3);
			this.ResearchGroupLabel.Name = "ResearchGroupLabel";
			this.ResearchGroupLabel.Size = new System.Drawing.Size(226, 13);
			this.ResearchGroupLabel.TabIndex = 4;
			this.ResearchGroupLabel.Text = "Произвольная группировка исследований:";
			// 
			// CdaLabResearchChemToxsLabel
			// 
			this.CdaLabResearchChemToxsLabel.AutoSize = true;
			this.CdaLabResearchChemToxsLabel.BackColor = System.Drawing.Color.Transparent;
			this.CdaLabResearchChemToxsLabel.Location = new System.Drawing.Point(6, 76);
			this.CdaLabResearchChemToxsLabel.Name = "CdaLabResearchChemToxsLabel";
			this.CdaLabResearchChemToxsLabel.Size = new System.Drawing.Size(160, 13);
			this.CdaLabResearchChemToxsLabel.TabIndex = 6;
			this.CdaLabResearchChemToxsLabel.Text = "Лабораторные исследования:";
			// 
			// ResearchGroupDbcTextBox
			// 
			this.ResearchGroupDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			this.ResearchGroupDbcTextBox.Location = new System.Drawing.Point(240, 3);
			this.ResearchGroupDbcTextBox.Name = "ResearchGroupDbcTextBox";
			this.ResearchGroupDbcTextBox.Size = new System.Drawing.Size(414, 20);
			this.ResearchGroupDbcTextBox.TabIndex = 5;
			// 
			// CdaLabResearchChemToxsDbcListView2
			// 
			this.CdaLabResearchChemToxsDbcListView2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
			| System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			this.CdaLabResearchChemToxsDbcListView2.CanOpenObjects = true;
			this.CdaLabResearchChemToxsDbcListView2.ForceReadOnly = false;
			this.CdaLabResearchChemToxsDbcListView2.FullRowSelect = true;
			this.CdaLabResearchChemToxsDbcListView2.GridLines = true;
			this.CdaLabResearchChemToxsDbcListView2.HideSelection = false;
			this.CdaLabResearchChemToxsDbcListView2.Location = new System.Drawing.Point(240, 29);
			this.CdaLabResearchChemToxsDbcListView2.Name = "CdaLabResearchChemToxsDbcListView2";
			this.CdaLabResearchChemToxsDbcListView2.SelectedObject = null;
			this.CdaLabResearchChemToxsDbcListView2.ShowItemToolTips = true;
			this.CdaLabResearchChemToxsDbcListView2.Size = new System.Drawing.Size(414, 120);
			this.CdaLabResearchChemToxsDbcListView2.StyleType = null;
			this.CdaLabResearchChemToxsDbcListView2.TabIndex = 7;
			this.CdaLabResearchChemToxsDbcListView2.UseCompatibleStateImageBehavior = false;
			this.CdaLabResearchChemToxsDbcListView2.View = System.Windows.Forms.View.Details;
			// 
			// CdaSectionReslabChemToxForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
			this.Controls.Add(this.ResearchGroupLabel);
			this.Controls.Add(this.ResearchGroupDbcTextBox);
			this.Controls.Add(this.CdaLabResearchChemToxsLabel);
			this.Controls.Add(this.CdaLabResearchChemToxsDbcListView2);
			this.FetchMode = PriteTra.UI.FetchMode.Default;
			this.MinimumSize = new System.Drawing.Size(659, 154);
			this.Name = "CdaSectionReslabChemToxForm";
			this.Size = new System.Drawing.Size(659, 154);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

        }

        #endregion

		private PriteTra.UI.DbcTextBox ResearchGroupDbcTextBox;
		private PriteTra.UI.DbcListView2 CdaLabResearchChemToxsDbcListView2;
		private System.Windows.Forms.Label ResearchGroupLabel;
		private System.Windows.Forms.Label CdaLabResearchChemToxsLabel;
    }
}
