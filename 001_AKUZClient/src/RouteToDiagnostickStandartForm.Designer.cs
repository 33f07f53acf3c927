namespace AKUZ.Client
{
    partial class RouteToDiagnostickStandartForm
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
            this.OkButton = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.ReseachLinkBox = new PriteTra.UI.LinkBox();
            this.CommentTextBox = new System.Windows.Forms.TextBox();
            this.ExtensionInfolinkLabel = new System.Windows.Forms.LinkLabel();
            this.IncludeItemsListView = new PriteTra.Controls.SimpleControls.SmartListView();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.SuspendLayout();
            // 
            // OkButton
            // 
            this.OkButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.OkButton.Location = new System.Drawing.Point(698, 308);
            this.OkButton.Name = "OkButton";
            this.OkButton.Size = new System.Drawing.Size(75, 23);
            this.OkButton.TabIndex = 8;
            this.OkButton.Text = "Ok";
            this.OkButton.UseVisualStyleBackColor = true;
            this.OkButton.Click += new System.EventHandler(this.OkButton_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(5, 7);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(81, 13);
            this.label1.TabIndex = 9;
            this.label1.Text = "Исследование";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(5, 31);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(77, 13);
            this.label2.TabIndex = 9;
            this.label2.Text = "Комментарии";
            // 
            // ReseachLinkBox
            // 
            this.ReseachLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ReseachLinkBox.Location = new System.Drawing.Point(97, 3);
            this.ReseachLinkBox.Name = "ReseachLinkBox";
            this.ReseachLinkBox.Size = new System.Drawing.Size(332, 20);
            this.ReseachLinkBox.TabIndex = 10;
            this.ReseachLinkBox.OnEdited += new System.EventHandler(this.ReseachLinkBox_OnEdited);
            // 
            // CommentTextBox
            // 
            this.CommentTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.CommentTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.CommentTextBox.Location = new System.Drawing.Point(97, 28);
            this.CommentTextBox.Multiline = true;
            this.CommentTextBox.Name = "CommentTextBox";
            this.CommentTextBox.Size = new System.Drawing.Size(332, 250);
            this.CommentTextBox.TabIndex = 11;
            this.CommentTextBox.TextChanged += new System.EventHandler(this.CommentTextBox_TextChanged);
            // 
            // ExtensionInfolinkLabel
            // 
            this.ExtensionInfolinkLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.ExtensionInfolinkLabel.AutoSize = true;
            this.ExtensionInfolinkLabel.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ExtensionInfolinkLabel.Location = new System.Drawing.Point(97, 285);
            this.ExtensionInfolinkLabel.Name = "ExtensionInfolinkLabel";
            this.ExtensionInfolinkLabel.Size = new System.Drawing.Size(252, 13);
            this.ExtensionInfolinkLabel.TabIndex = 12;
            this.ExtensionInfolinkLabel.TabStop = true;
            this.ExtensionInfolinkLabel.Text = "Дополнительная информация  к исследованию ";
            this.ExtensionInfolinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.ExtensionInfolinkLabel_LinkClicked);
            // 
            // IncludeItemsListView
            // 
            this.IncludeItemsListView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.IncludeItemsListView.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.IncludeItemsListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader2});
            this.IncludeItemsListView.FullRowSelect = true;
            this.IncludeItemsListView.GridLines = true;
            this.IncludeItemsListView.HideSelection = false;
            this.IncludeItemsListView.Location = new System.Drawing.Point(435, 3);
            this.IncludeItemsListView.MultiSelect = false;
            this.IncludeItemsListView.Name = "IncludeItemsListView";
            this.IncludeItemsListView.Size = new System.Drawing.Size(338, 275);
            this.IncludeItemsListView.TabIndex = 13;
            this.IncludeItemsListView.UseCompatibleStateImageBehavior = false;
            this.IncludeItemsListView.View = System.Windows.Forms.View.Details;
            this.IncludeItemsListView.DoubleClick += new System.EventHandler(this.IncludeItemsListView_DoubleClick);
            this.IncludeItemsListView.KeyUp += new System.Windows.Forms.KeyEventHandler(this.IncludeItemsListView_KeyUp);
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "Наименование";
            this.columnHeader2.Width = 328;
            // 
            // RouteToDiagnostickStandartForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.IncludeItemsListView);
            this.Controls.Add(this.ExtensionInfolinkLabel);
            this.Controls.Add(this.CommentTextBox);
            this.Controls.Add(this.ReseachLinkBox);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.OkButton);
            this.MinimumSize = new System.Drawing.Size(777, 335);
            this.Name = "RouteToDiagnostickStandartForm";
            this.Size = new System.Drawing.Size(777, 335);
            this.ResumeLayout(false);
            this.PerformLayout();

        }


        #endregion

        private System.Windows.Forms.Button OkButton;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        public PriteTra.UI.LinkBox ReseachLinkBox;
        public System.Windows.Forms.TextBox CommentTextBox;
        private System.Windows.Forms.LinkLabel ExtensionInfolinkLabel;
        private PriteTra.Controls.SimpleControls.SmartListView IncludeItemsListView;
        private System.Windows.Forms.ColumnHeader columnHeader2;

    }
}
