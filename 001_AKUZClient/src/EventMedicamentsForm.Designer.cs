namespace AKUZ.Client
{
    partial class EventMedicamentsForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.DestCreateButton = new System.Windows.Forms.Button();
            this.RecipeButton = new System.Windows.Forms.Button();
            this.MainTabControl = new System.Windows.Forms.TabControl();
            this.MedicamentsTabPage = new System.Windows.Forms.TabPage();
            this.DrugInteractionForm = new DrugInteractionForm();
            this.RecipeTabPage = new System.Windows.Forms.TabPage();
            this.RecipesListView = new PriteTra.UI.DbcListView2();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.MainTabControl.SuspendLayout();
            this.MedicamentsTabPage.SuspendLayout();
            this.RecipeTabPage.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolTip1
            // 
            this.toolTip1.AutoPopDelay = 25000;
            this.toolTip1.InitialDelay = 500;
            this.toolTip1.IsBalloon = true;
            this.toolTip1.ReshowDelay = 100;
            this.toolTip1.ToolTipIcon = System.Windows.Forms.ToolTipIcon.Info;
            this.toolTip1.ToolTipTitle = "Информация";
            // 
            // DestCreateButton
            // 
            this.DestCreateButton.Location = new System.Drawing.Point(4, 3);
            this.DestCreateButton.Name = "DestCreateButton";
            this.DestCreateButton.Size = new System.Drawing.Size(129, 23);
            this.DestCreateButton.TabIndex = 31;
            this.DestCreateButton.Text = "Создать назначение";
            this.DestCreateButton.UseVisualStyleBackColor = true;
            this.DestCreateButton.Click += new System.EventHandler(this.DestCreateButton_Click);
            // 
            // RecipeButton
            // 
            this.RecipeButton.Location = new System.Drawing.Point(139, 3);
            this.RecipeButton.Name = "RecipeButton";
            this.RecipeButton.Size = new System.Drawing.Size(135, 23);
            this.RecipeButton.TabIndex = 32;
            this.RecipeButton.Text = "Выписать рецепт";
            this.RecipeButton.UseVisualStyleBackColor = true;
            this.RecipeButton.Click += new System.EventHandler(this.RecipeButton_Click);
            // 
            // MainTabControl
            // 
            this.MainTabControl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.MainTabControl.Controls.Add(this.MedicamentsTabPage);
            this.MainTabControl.Controls.Add(this.RecipeTabPage);
            this.MainTabControl.Location = new System.Drawing.Point(4, 33);
            this.MainTabControl.Name = "MainTabControl";
            this.MainTabControl.SelectedIndex = 0;
            this.MainTabControl.Size = new System.Drawing.Size(810, 401);
            this.MainTabControl.TabIndex = 33;
            // 
            // MedicamentsTabPage
            // 
            this.MedicamentsTabPage.Controls.Add(this.DrugInteractionForm);
            this.MedicamentsTabPage.Location = new System.Drawing.Point(4, 22);
            this.MedicamentsTabPage.Name = "MedicamentsTabPage";
            this.MedicamentsTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.MedicamentsTabPage.Size = new System.Drawing.Size(802, 375);
            this.MedicamentsTabPage.TabIndex = 0;
            this.MedicamentsTabPage.Text = "Назначенные медикаменты";
            this.MedicamentsTabPage.UseVisualStyleBackColor = true;
            // 
            // DrugInteractionForm
            // 
            this.DrugInteractionForm.BackColor = System.Drawing.SystemColors.Control;
            this.DrugInteractionForm.DisplayAttributes = null;
            this.DrugInteractionForm.DisplayFormat = null;
            this.DrugInteractionForm.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DrugInteractionForm.ForceReadOnly = true;
            this.DrugInteractionForm.FormSaveBehaviour = PriteTra.UI.SaveBehaviour.Default;
            this.DrugInteractionForm.IsolationLevel = System.Data.IsolationLevel.Unspecified;
            this.DrugInteractionForm.Location = new System.Drawing.Point(3, 3);
            this.DrugInteractionForm.Name = "DrugInteractionForm";
            this.DrugInteractionForm.ShowErrorsForm = true;
            this.DrugInteractionForm.Size = new System.Drawing.Size(796, 369);
            this.DrugInteractionForm.TabIndex = 1;
            // 
            // RecipeTabPage
            // 
            this.RecipeTabPage.Controls.Add(this.RecipesListView);
            this.RecipeTabPage.Location = new System.Drawing.Point(4, 22);
            this.RecipeTabPage.Name = "RecipeTabPage";
            this.RecipeTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.RecipeTabPage.Size = new System.Drawing.Size(802, 375);
            this.RecipeTabPage.TabIndex = 1;
            this.RecipeTabPage.Text = "Рецепты";
            this.RecipeTabPage.UseVisualStyleBackColor = true;
            // 
            // RecipesListView
            // 
            this.RecipesListView.CanAddObjects = false;
            this.RecipesListView.CanDeleteObjects = false;
            this.RecipesListView.CanOpenObjects = true;
            this.RecipesListView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.RecipesListView.ForceReadOnly = false;
            this.RecipesListView.FullRowSelect = true;
            this.RecipesListView.GridLines = true;
            this.RecipesListView.HideSelection = false;
            this.RecipesListView.Location = new System.Drawing.Point(3, 3);
            this.RecipesListView.Name = "RecipesListView";
            this.RecipesListView.SelectedObject = null;
            this.RecipesListView.ShowItemToolTips = true;
            this.RecipesListView.Size = new System.Drawing.Size(796, 369);
            this.RecipesListView.StyleType = null;
            this.RecipesListView.TabIndex = 2;
            this.RecipesListView.UseCompatibleStateImageBehavior = false;
            this.RecipesListView.View = System.Windows.Forms.View.Details;
            this.RecipesListView.OnOpen += new PriteTra.UI.DbcListViewEventHandler(this.RecipesListView_OnOpen);
            // 
            // EventMedicamentsForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.MainTabControl);
            this.Controls.Add(this.RecipeButton);
            this.Controls.Add(this.DestCreateButton);
            this.FetchMode = default(PriteTra.UI.FetchMode);
            this.MinimumSize = new System.Drawing.Size(817, 439);
            this.Name = "EventMedicamentsForm";
            this.Size = new System.Drawing.Size(817, 439);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.MainTabControl.ResumeLayout(false);
            this.MedicamentsTabPage.ResumeLayout(false);
            this.RecipeTabPage.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.Button DestCreateButton;
        private System.Windows.Forms.Button RecipeButton;
        private System.Windows.Forms.TabControl MainTabControl;
        private System.Windows.Forms.TabPage MedicamentsTabPage;
        private System.Windows.Forms.TabPage RecipeTabPage;
        private DrugInteractionForm DrugInteractionForm;
        private PriteTra.UI.DbcListView2 RecipesListView;
    }
}
