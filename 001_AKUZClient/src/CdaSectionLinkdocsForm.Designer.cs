namespace AKUZ.Client
{
    using PriteTra.UI;

    partial class CdaSectionLinkdocsForm
    {
        /// <summary> 
        /// Требуется переменная конструктора.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private DbcListView2 CdaConnectedDocsDbcListView2;
        private System.Windows.Forms.Label CdaConnectedDocsLabel;
        private System.Windows.Forms.Label ConstraintLabel;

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
            this.CdaConnectedDocsLabel = new System.Windows.Forms.Label();
            this.CdaConnectedDocsDbcListView2 = new PriteTra.UI.DbcListView2();
            this.ConstraintLabel = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // CdaConnectedDocsLabel
            // 
            this.CdaConnectedDocsLabel.AutoSize = true;
            this.CdaConnectedDocsLabel.BackColor = System.Drawing.Color.Transparent;
            this.CdaConnectedDocsLabel.Location = new System.Drawing.Point(185, 8);
            this.CdaConnectedDocsLabel.Name = "CdaConnectedDocsLabel";
            this.CdaConnectedDocsLabel.Size = new System.Drawing.Size(123, 13);
            this.CdaConnectedDocsLabel.TabIndex = 4;
            this.CdaConnectedDocsLabel.Text = "Связанные документы";
            // 
            // CdaConnectedDocsDbcListView2
            // 
            this.CdaConnectedDocsDbcListView2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.CdaConnectedDocsDbcListView2.CanOpenObjects = true;
            this.CdaConnectedDocsDbcListView2.ForceReadOnly = false;
            this.CdaConnectedDocsDbcListView2.FullRowSelect = true;
            this.CdaConnectedDocsDbcListView2.GridLines = true;
            this.CdaConnectedDocsDbcListView2.HideSelection = false;
            this.CdaConnectedDocsDbcListView2.Location = new System.Drawing.Point(3, 28);
            this.CdaConnectedDocsDbcListView2.Name = "CdaConnectedDocsDbcListView2";
            this.CdaConnectedDocsDbcListView2.SelectedObject = null;
            this.CdaConnectedDocsDbcListView2.ShowItemToolTips = true;
            this.CdaConnectedDocsDbcListView2.Size = new System.Drawing.Size(484, 179);
            this.CdaConnectedDocsDbcListView2.StyleType = null;
            this.CdaConnectedDocsDbcListView2.TabIndex = 5;
            this.CdaConnectedDocsDbcListView2.UseCompatibleStateImageBehavior = false;
            this.CdaConnectedDocsDbcListView2.View = System.Windows.Forms.View.Details;
            this.CdaConnectedDocsDbcListView2.OnEdited += new System.EventHandler(this.CdaConnectedDocsDbcListView2_OnEdited);
            // 
            // ConstraintLabel
            // 
            this.ConstraintLabel.AutoSize = true;
            this.ConstraintLabel.BackColor = System.Drawing.Color.Transparent;
            this.ConstraintLabel.Location = new System.Drawing.Point(314, 8);
            this.ConstraintLabel.Name = "ConstraintLabel";
            this.ConstraintLabel.Size = new System.Drawing.Size(156, 13);
            this.ConstraintLabel.TabIndex = 6;
            this.ConstraintLabel.Text = "(Можно указать только один)";
            this.ConstraintLabel.Visible = false;
            // 
            // CdaSectionLinkdocsForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
            this.Controls.Add(this.ConstraintLabel);
            this.Controls.Add(this.CdaConnectedDocsLabel);
            this.Controls.Add(this.CdaConnectedDocsDbcListView2);
            this.FetchMode = default(PriteTra.UI.FetchMode);
            this.MinimumSize = new System.Drawing.Size(490, 210);
            this.Name = "CdaSectionLinkdocsForm";
            this.Size = new System.Drawing.Size(490, 210);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
