namespace AKUZ.Client
{
    partial class EgissoMszForm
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
            this.EntitiesLabel = new System.Windows.Forms.Label();
            this.LMSZIDLabel = new System.Windows.Forms.Label();
            this.CategoryIDLabel = new System.Windows.Forms.Label();
            this.EntitiesVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.LMSZIDDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.CategoryIDDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.NameLabel = new System.Windows.Forms.Label();
            this.NameDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.AttributesDbcListView = new PriteTra.UI.DbcListView2();
            this.label1 = new System.Windows.Forms.Label();
            this.MainTabControl = new System.Windows.Forms.TabControl();
            this.InfoTabPage = new System.Windows.Forms.TabPage();
            this.CriteriaTabPage = new System.Windows.Forms.TabPage();
            this.dbcFilterEditor1 = new VCLib.Client.dbcFilterEditor();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.MainTabControl.SuspendLayout();
            this.InfoTabPage.SuspendLayout();
            this.CriteriaTabPage.SuspendLayout();
            this.SuspendLayout();
            // 
            // EntitiesLabel
            // 
            this.EntitiesLabel.AutoSize = true;
            this.EntitiesLabel.Location = new System.Drawing.Point(12, 87);
            this.EntitiesLabel.Name = "EntitiesLabel";
            this.EntitiesLabel.Size = new System.Drawing.Size(125, 13);
            this.EntitiesLabel.TabIndex = 2;
            this.EntitiesLabel.Text = "Сущности метаданных:";
            // 
            // LMSZIDLabel
            // 
            this.LMSZIDLabel.AutoSize = true;
            this.LMSZIDLabel.Location = new System.Drawing.Point(12, 35);
            this.LMSZIDLabel.Name = "LMSZIDLabel";
            this.LMSZIDLabel.Size = new System.Drawing.Size(60, 13);
            this.LMSZIDLabel.TabIndex = 4;
            this.LMSZIDLabel.Text = "Код меры:";
            // 
            // CategoryIDLabel
            // 
            this.CategoryIDLabel.AutoSize = true;
            this.CategoryIDLabel.Location = new System.Drawing.Point(12, 61);
            this.CategoryIDLabel.Name = "CategoryIDLabel";
            this.CategoryIDLabel.Size = new System.Drawing.Size(123, 13);
            this.CategoryIDLabel.TabIndex = 6;
            this.CategoryIDLabel.Text = "Категория получателя:";
            // 
            // EntitiesVCLibLinkBox
            // 
            this.EntitiesVCLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.EntitiesVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.EntitiesVCLibLinkBox.EnteredText = "";
            this.EntitiesVCLibLinkBox.Location = new System.Drawing.Point(143, 84);
            this.EntitiesVCLibLinkBox.Name = "EntitiesVCLibLinkBox";
            this.EntitiesVCLibLinkBox.Size = new System.Drawing.Size(500, 20);
            this.EntitiesVCLibLinkBox.TabIndex = 3;
            this.EntitiesVCLibLinkBox.OnEdited += new System.EventHandler(this.EntitiesVCLibLinkBox_OnEdited);
            // 
            // LMSZIDDbcTextBox
            // 
            this.LMSZIDDbcTextBox.Location = new System.Drawing.Point(143, 32);
            this.LMSZIDDbcTextBox.Name = "LMSZIDDbcTextBox";
            this.LMSZIDDbcTextBox.Size = new System.Drawing.Size(224, 20);
            this.LMSZIDDbcTextBox.TabIndex = 1;
            // 
            // CategoryIDDbcTextBox
            // 
            this.CategoryIDDbcTextBox.Location = new System.Drawing.Point(143, 58);
            this.CategoryIDDbcTextBox.Name = "CategoryIDDbcTextBox";
            this.CategoryIDDbcTextBox.Size = new System.Drawing.Size(224, 20);
            this.CategoryIDDbcTextBox.TabIndex = 2;
            // 
            // NameLabel
            // 
            this.NameLabel.AutoSize = true;
            this.NameLabel.Location = new System.Drawing.Point(12, 9);
            this.NameLabel.Name = "NameLabel";
            this.NameLabel.Size = new System.Drawing.Size(86, 13);
            this.NameLabel.TabIndex = 8;
            this.NameLabel.Text = "Наименование:";
            // 
            // NameDbcTextBox
            // 
            this.NameDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.NameDbcTextBox.Location = new System.Drawing.Point(143, 6);
            this.NameDbcTextBox.Name = "NameDbcTextBox";
            this.NameDbcTextBox.Size = new System.Drawing.Size(500, 20);
            this.NameDbcTextBox.TabIndex = 0;
            // 
            // AttributesDbcListView
            // 
            this.AttributesDbcListView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.AttributesDbcListView.CanOpenObjects = true;
            this.AttributesDbcListView.ForceReadOnly = false;
            this.AttributesDbcListView.FullRowSelect = true;
            this.AttributesDbcListView.GridLines = true;
            this.AttributesDbcListView.HideSelection = false;
            this.AttributesDbcListView.Location = new System.Drawing.Point(143, 110);
            this.AttributesDbcListView.Name = "AttributesDbcListView";
            this.AttributesDbcListView.SelectedObject = null;
            this.AttributesDbcListView.ShowItemToolTips = true;
            this.AttributesDbcListView.Size = new System.Drawing.Size(500, 215);
            this.AttributesDbcListView.StyleType = null;
            this.AttributesDbcListView.TabIndex = 4;
            this.AttributesDbcListView.UseCompatibleStateImageBehavior = false;
            this.AttributesDbcListView.View = System.Windows.Forms.View.Details;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 110);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(58, 13);
            this.label1.TabIndex = 11;
            this.label1.Text = "Атрибуты:";
            // 
            // MainTabControl
            // 
            this.MainTabControl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.MainTabControl.Controls.Add(this.InfoTabPage);
            this.MainTabControl.Controls.Add(this.CriteriaTabPage);
            this.MainTabControl.Location = new System.Drawing.Point(3, 3);
            this.MainTabControl.Name = "MainTabControl";
            this.MainTabControl.SelectedIndex = 0;
            this.MainTabControl.Size = new System.Drawing.Size(657, 359);
            this.MainTabControl.TabIndex = 0;
            this.MainTabControl.SelectedIndexChanged += new System.EventHandler(this.MainTabControl_SelectedIndexChanged);
            // 
            // InfoTabPage
            // 
            this.InfoTabPage.Controls.Add(this.NameDbcTextBox);
            this.InfoTabPage.Controls.Add(this.label1);
            this.InfoTabPage.Controls.Add(this.CategoryIDDbcTextBox);
            this.InfoTabPage.Controls.Add(this.AttributesDbcListView);
            this.InfoTabPage.Controls.Add(this.CategoryIDLabel);
            this.InfoTabPage.Controls.Add(this.NameLabel);
            this.InfoTabPage.Controls.Add(this.LMSZIDDbcTextBox);
            this.InfoTabPage.Controls.Add(this.LMSZIDLabel);
            this.InfoTabPage.Controls.Add(this.EntitiesLabel);
            this.InfoTabPage.Controls.Add(this.EntitiesVCLibLinkBox);
            this.InfoTabPage.Location = new System.Drawing.Point(4, 22);
            this.InfoTabPage.Name = "InfoTabPage";
            this.InfoTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.InfoTabPage.Size = new System.Drawing.Size(649, 333);
            this.InfoTabPage.TabIndex = 0;
            this.InfoTabPage.Text = "Основная информация";
            this.InfoTabPage.UseVisualStyleBackColor = true;
            // 
            // CriteriaTabPage
            // 
            this.CriteriaTabPage.Controls.Add(this.dbcFilterEditor1);
            this.CriteriaTabPage.Location = new System.Drawing.Point(4, 22);
            this.CriteriaTabPage.Name = "CriteriaTabPage";
            this.CriteriaTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.CriteriaTabPage.Size = new System.Drawing.Size(649, 333);
            this.CriteriaTabPage.TabIndex = 1;
            this.CriteriaTabPage.Text = "Фильтр";
            this.CriteriaTabPage.UseVisualStyleBackColor = true;
            // 
            // dbcFilterEditor1
            // 
            this.dbcFilterEditor1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dbcFilterEditor1.EntName = null;
            this.dbcFilterEditor1.HideAttributesTree = false;
            this.dbcFilterEditor1.Location = new System.Drawing.Point(6, 6);
            this.dbcFilterEditor1.Name = "dbcFilterEditor1";
            this.dbcFilterEditor1.ShowCalculated = false;
            this.dbcFilterEditor1.Size = new System.Drawing.Size(637, 321);
            this.dbcFilterEditor1.TabIndex = 4;
            // 
            // EgissoMszForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.MainTabControl);
            this.FetchMode = PriteTra.UI.FetchMode.Full;
            this.FormSaveBehaviour = PriteTra.UI.SaveBehaviour.Default;
            this.MinimumSize = new System.Drawing.Size(669, 365);
            this.Name = "EgissoMszForm";
            this.Size = new System.Drawing.Size(669, 365);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.MainTabControl.ResumeLayout(false);
            this.InfoTabPage.ResumeLayout(false);
            this.InfoTabPage.PerformLayout();
            this.CriteriaTabPage.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private PriteTra.UI.VCLibLinkBox EntitiesVCLibLinkBox;
        private PriteTra.UI.DbcTextBox LMSZIDDbcTextBox;
        private PriteTra.UI.DbcTextBox CategoryIDDbcTextBox;
        private System.Windows.Forms.Label EntitiesLabel;
        private System.Windows.Forms.Label LMSZIDLabel;
        private System.Windows.Forms.Label CategoryIDLabel;
        private System.Windows.Forms.Label NameLabel;
        private PriteTra.UI.DbcTextBox NameDbcTextBox;
        private PriteTra.UI.DbcListView2 AttributesDbcListView;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TabControl MainTabControl;
        private System.Windows.Forms.TabPage InfoTabPage;
        private System.Windows.Forms.TabPage CriteriaTabPage;
        private VCLib.Client.dbcFilterEditor dbcFilterEditor1;
    }
}
