namespace AKUZ.Client
{
    partial class CdaResconsNewbornRenmezoForm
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
            this.CdaConsResultAkeneosLabel = new System.Windows.Forms.Label();
            this.CdaConsResultAkeneosVcLibListView = new PriteTra.UI.DbcListView2();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // CdaConsResultAkeneosLabel
            // 
            this.CdaConsResultAkeneosLabel.AutoSize = true;
            this.CdaConsResultAkeneosLabel.BackColor = System.Drawing.Color.Transparent;
            this.CdaConsResultAkeneosLabel.Location = new System.Drawing.Point(3, 40);
            this.CdaConsResultAkeneosLabel.Name = "CdaConsResultAkeneosLabel";
            this.CdaConsResultAkeneosLabel.Size = new System.Drawing.Size(181, 13);
            this.CdaConsResultAkeneosLabel.TabIndex = 4;
            this.CdaConsResultAkeneosLabel.Text = "Консультация врача специалиста:";
            // 
            // CdaConsResultAkeneosVcLibListView
            // 
            this.CdaConsResultAkeneosVcLibListView.CanOpenObjects = true;
            this.CdaConsResultAkeneosVcLibListView.FullRowSelect = true;
            this.CdaConsResultAkeneosVcLibListView.GridLines = true;
            this.CdaConsResultAkeneosVcLibListView.ForceReadOnly = false;
            this.CdaConsResultAkeneosVcLibListView.HideSelection = false;
            this.CdaConsResultAkeneosVcLibListView.Location = new System.Drawing.Point(190, 3);
            this.CdaConsResultAkeneosVcLibListView.Name = "CdaConsResultAkeneosVcLibListView";
            this.CdaConsResultAkeneosVcLibListView.SelectedObject = null;
            this.CdaConsResultAkeneosVcLibListView.ShowItemToolTips = true;
            this.CdaConsResultAkeneosVcLibListView.Size = new System.Drawing.Size(297, 97);
            this.CdaConsResultAkeneosVcLibListView.StyleType = null;
            this.CdaConsResultAkeneosVcLibListView.TabIndex = 5;
            this.CdaConsResultAkeneosVcLibListView.UseCompatibleStateImageBehavior = false;
            this.CdaConsResultAkeneosVcLibListView.View = System.Windows.Forms.View.Details;
            // 
            // CdaResconsNewbornRenmezoForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
            this.Controls.Add(this.CdaConsResultAkeneosVcLibListView);
            this.Controls.Add(this.CdaConsResultAkeneosLabel);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.MinimumSize = new System.Drawing.Size(490, 105);
            this.Name = "CdaResconsNewbornRenmezoForm";
            this.Size = new System.Drawing.Size(490, 105);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label CdaConsResultAkeneosLabel;
        private PriteTra.UI.DbcListView2 CdaConsResultAkeneosVcLibListView;
    }
}
