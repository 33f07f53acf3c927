namespace AKUZ.Client
{
    partial class RecipesListForEmdrForm
    {
        /// <summary> 
        /// Обязательная переменная конструктора.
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
            this.MainTabControl = new System.Windows.Forms.TabControl();
            this.RecipesTabPage = new System.Windows.Forms.TabPage();
            this.RecipesStandardListForm = new PriteTra.UI.StandardListForm();
            this.CreateSendEmdrButton = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.MainTabControl.SuspendLayout();
            this.RecipesTabPage.SuspendLayout();
            this.SuspendLayout();
            // 
            // MainTabControl
            // 
            this.MainTabControl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.MainTabControl.Controls.Add(this.RecipesTabPage);
            this.MainTabControl.Location = new System.Drawing.Point(3, 32);
            this.MainTabControl.Name = "MainTabControl";
            this.MainTabControl.SelectedIndex = 0;
            this.MainTabControl.Size = new System.Drawing.Size(880, 486);
            this.MainTabControl.TabIndex = 84;
            // 
            // RecipesTabPage
            // 
            this.RecipesTabPage.Controls.Add(this.RecipesStandardListForm);
            this.RecipesTabPage.Location = new System.Drawing.Point(4, 22);
            this.RecipesTabPage.Name = "RecipesTabPage";
            this.RecipesTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.RecipesTabPage.Size = new System.Drawing.Size(872, 460);
            this.RecipesTabPage.TabIndex = 0;
            this.RecipesTabPage.Text = "Рецепты";
            this.RecipesTabPage.UseVisualStyleBackColor = true;
            // 
            // RecipesStandardListForm
            // 
            this.RecipesStandardListForm.AutoRefreshAllowed = false;
            this.RecipesStandardListForm.AutoScroll = true;
            this.RecipesStandardListForm.AutoScrollMinSize = new System.Drawing.Size(0, 132);
            this.RecipesStandardListForm.Dock = System.Windows.Forms.DockStyle.Fill;
            this.RecipesStandardListForm.Filterable = false;
            this.RecipesStandardListForm.ForceReadOnly = false;
            this.RecipesStandardListForm.HideSelection = false;
            this.RecipesStandardListForm.Location = new System.Drawing.Point(3, 3);
            this.RecipesStandardListForm.Name = "RecipesStandardListForm";
            this.RecipesStandardListForm.ProcessIndicatorVisible = false;
            this.RecipesStandardListForm.Size = new System.Drawing.Size(866, 454);
            this.RecipesStandardListForm.TabIndex = 3;
            // 
            // CreateSendEmdrButton
            // 
            this.CreateSendEmdrButton.Location = new System.Drawing.Point(3, 3);
            this.CreateSendEmdrButton.Name = "CreateSendEmdrButton";
            this.CreateSendEmdrButton.Size = new System.Drawing.Size(148, 23);
            this.CreateSendEmdrButton.TabIndex = 85;
            this.CreateSendEmdrButton.Text = "Создать СЭМД";
            this.CreateSendEmdrButton.UseVisualStyleBackColor = true;
            this.CreateSendEmdrButton.Click += new System.EventHandler(this.CreateSendEmdrButton_Click);
            // 
            // RecipesListForEmdrForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.CreateSendEmdrButton);
            this.Controls.Add(this.MainTabControl);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.MinimumSize = new System.Drawing.Size(882, 518);
            this.Name = "RecipesListForEmdrForm";
            this.Size = new System.Drawing.Size(882, 518);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.MainTabControl.ResumeLayout(false);
            this.RecipesTabPage.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TabControl MainTabControl;
        private System.Windows.Forms.TabPage RecipesTabPage;
        private PriteTra.UI.StandardListForm RecipesStandardListForm;
        private System.Windows.Forms.Button CreateSendEmdrButton;

    }
}
