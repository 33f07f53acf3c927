namespace AKUZ.Client
{
    partial class CdaVitalParamsNewbornForm
    {
        /// <summary>
        /// Обязательная переменная конструктора.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Освободить все используемые ресурсы.
        /// </summary>
        /// <param name="disposing">истинно, если управляемый ресурс должен быть удален; иначе ложно.</param>
        protected override void Dispose( bool disposing )
        {
            if ( disposing && ( components != null ) )
            {
                components.Dispose( );
            }
            base.Dispose( disposing );
        }

        #region Component Designer generated code

        /// <summary>
        /// Требуемый метод для поддержки конструктора — не изменяйте 
        /// содержимое этого метода с помощью редактора кода.
        /// </summary>
        private void InitializeComponent( )
        {
            this.components = new System.ComponentModel.Container();
            this.CdaCodingVitalParamsLabel = new System.Windows.Forms.Label();
            this.CdaCodingVitalParamsDbcListView2 = new PriteTra.UI.DbcListView2();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // CdaCodingVitalParamsLabel
            // 
            this.CdaCodingVitalParamsLabel.AutoSize = true;
            this.CdaCodingVitalParamsLabel.BackColor = System.Drawing.Color.Transparent;
            this.CdaCodingVitalParamsLabel.Location = new System.Drawing.Point(155, 21);
            this.CdaCodingVitalParamsLabel.Name = "CdaCodingVitalParamsLabel";
            this.CdaCodingVitalParamsLabel.Size = new System.Drawing.Size(198, 13);
            this.CdaCodingVitalParamsLabel.TabIndex = 2;
            this.CdaCodingVitalParamsLabel.Text = "Кодирование витальных параметров:";
            // 
            // CdaCodingVitalParamsDbcListView2
            // 
            this.CdaCodingVitalParamsDbcListView2.CanOpenObjects = true;
            this.CdaCodingVitalParamsDbcListView2.ForceReadOnly = false;
            this.CdaCodingVitalParamsDbcListView2.FullRowSelect = true;
            this.CdaCodingVitalParamsDbcListView2.GridLines = true;
            this.CdaCodingVitalParamsDbcListView2.HideSelection = false;
            this.CdaCodingVitalParamsDbcListView2.Location = new System.Drawing.Point(20, 37);
            this.CdaCodingVitalParamsDbcListView2.Name = "CdaCodingVitalParamsDbcListView2";
            this.CdaCodingVitalParamsDbcListView2.OwnerDraw = true;
            this.CdaCodingVitalParamsDbcListView2.SelectedObject = null;
            this.CdaCodingVitalParamsDbcListView2.ShowItemToolTips = true;
            this.CdaCodingVitalParamsDbcListView2.Size = new System.Drawing.Size(458, 120);
            this.CdaCodingVitalParamsDbcListView2.StyleType = null;
            this.CdaCodingVitalParamsDbcListView2.TabIndex = 3;
            this.CdaCodingVitalParamsDbcListView2.UseCompatibleStateImageBehavior = false;
            this.CdaCodingVitalParamsDbcListView2.View = System.Windows.Forms.View.Details;
            // 
            // CdaVitalParamsNewbornForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
            this.Controls.Add(this.CdaCodingVitalParamsLabel);
            this.Controls.Add(this.CdaCodingVitalParamsDbcListView2);
            this.FetchMode = PriteTra.UI.FetchMode.None;
            this.Name = "CdaVitalParamsNewbornForm";
            this.Size = new System.Drawing.Size(490, 170);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label CdaCodingVitalParamsLabel;
        private PriteTra.UI.DbcListView2 CdaCodingVitalParamsDbcListView2;


    }
}
