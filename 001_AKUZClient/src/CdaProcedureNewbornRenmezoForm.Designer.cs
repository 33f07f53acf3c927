namespace AKUZ.Client
{
    partial class CdaProcedureNewbornRenmezoForm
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
            this.CdaProcedureAkeneosLabel = new System.Windows.Forms.Label();
            this.CdaProcedureAkeneosVcLibListView = new PriteTra.UI.DbcListView2();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // CdaProcedureAkeneosLabel
            // 
            this.CdaProcedureAkeneosLabel.AutoSize = true;
            this.CdaProcedureAkeneosLabel.BackColor = System.Drawing.Color.Transparent;
            this.CdaProcedureAkeneosLabel.Location = new System.Drawing.Point(3, 67);
            this.CdaProcedureAkeneosLabel.Name = "CdaProcedureAkeneosLabel";
            this.CdaProcedureAkeneosLabel.Size = new System.Drawing.Size(137, 13);
            this.CdaProcedureAkeneosLabel.TabIndex = 4;
            this.CdaProcedureAkeneosLabel.Text = "Медицинские процедуры:";
            // 
            // CdaProcedureAkeneosVcLibListView
            // 
            this.CdaProcedureAkeneosVcLibListView.CanOpenObjects = true;
            this.CdaProcedureAkeneosVcLibListView.ForceReadOnly = false;
            this.CdaProcedureAkeneosVcLibListView.FullRowSelect = true;
            this.CdaProcedureAkeneosVcLibListView.GridLines = true;
            this.CdaProcedureAkeneosVcLibListView.HideSelection = false;
            this.CdaProcedureAkeneosVcLibListView.Location = new System.Drawing.Point(155, 3);
            this.CdaProcedureAkeneosVcLibListView.Name = "CdaProcedureAkeneosVcLibListView";
            this.CdaProcedureAkeneosVcLibListView.SelectedObject = null;
            this.CdaProcedureAkeneosVcLibListView.ShowItemToolTips = true;
            this.CdaProcedureAkeneosVcLibListView.Size = new System.Drawing.Size(332, 150);
            this.CdaProcedureAkeneosVcLibListView.StyleType = null;
            this.CdaProcedureAkeneosVcLibListView.TabIndex = 5;
            this.CdaProcedureAkeneosVcLibListView.UseCompatibleStateImageBehavior = false;
            this.CdaProcedureAkeneosVcLibListView.View = System.Windows.Forms.View.Details;
            // 
            // CdaProcedureNewbornRenmezoForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
            this.Controls.Add(this.CdaProcedureAkeneosVcLibListView);
            this.Controls.Add(this.CdaProcedureAkeneosLabel);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.MinimumSize = new System.Drawing.Size(490, 157);
            this.Name = "CdaProcedureNewbornRenmezoForm";
            this.Size = new System.Drawing.Size(490, 157);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

        private System.Windows.Forms.Label CdaProcedureAkeneosLabel;
        private PriteTra.UI.DbcListView2 CdaProcedureAkeneosVcLibListView;
    }
}
