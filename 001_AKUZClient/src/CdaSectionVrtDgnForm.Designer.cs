using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using PriteTra.UI;


namespace AKUZ.Client
{
    public partial class CdaSectionVrtDgnForm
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
			this.CdaVrtDiagnosissLabel = new System.Windows.Forms.Label();
			this.CdaVrtDiagnosissDbcListView2 = new PriteTra.UI.DbcListView2();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
			this.SuspendLayout();
			// 
			// CdaVrtDiagnosissLabel
			// 
			this.CdaVrtDiagnosissLabel.AutoSize = true;
			this.CdaVrtDiagnosissLabel.BackColor = System.Drawing.Color.Transparent;
			this.CdaVrtDiagnosissLabel.Location = new System.Drawing.Point(14, 9);
			this.CdaVrtDiagnosissLabel.Name = "CdaVrtDiagnosissLabel";
			this.CdaVrtDiagnosissLabel.Size = new System.Drawing.Size(123, 13);
			this.CdaVrtDiagnosissLabel.TabIndex = 4;
			this.CdaVrtDiagnosissLabel.Text = "Диагноз заболевания:";
			// 
			// CdaVrtDiagnosissDbcListView2
			// 
			this.CdaVrtDiagnosissDbcListView2.CanOpenObjects = true;
			this.CdaVrtDiagnosissDbcListView2.ForceReadOnly = false;
			this.CdaVrtDiagnosissDbcListView2.FullRowSelect = true;
			this.CdaVrtDiagnosissDbcListView2.GridLines = true;
			this.CdaVrtDiagnosissDbcListView2.HideSelection = false;
			this.CdaVrtDiagnosissDbcListView2.Location = new System.Drawing.Point(17, 27);
			this.CdaVrtDiagnosissDbcListView2.Name = "CdaVrtDiagnosissDbcListView2";
			this.CdaVrtDiagnosissDbcListView2.OwnerDraw = true;
			this.CdaVrtDiagnosissDbcListView2.SelectedObject = null;
			this.CdaVrtDiagnosissDbcListView2.ShowItemToolTips = true;
			this.CdaVrtDiagnosissDbcListView2.Size = new System.Drawing.Size(559, 165);
			this.CdaVrtDiagnosissDbcListView2.StyleType = null;
			this.CdaVrtDiagnosissDbcListView2.TabIndex = 5;
			this.CdaVrtDiagnosissDbcListView2.UseCompatibleStateImageBehavior = false;
			this.CdaVrtDiagnosissDbcListView2.View = System.Windows.Forms.View.Details;
			// 
			// CdaSectionVrtDgnForm
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.BackColor = System.Drawing.Color.Transparent;
			this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
			this.Controls.Add(this.CdaVrtDiagnosissLabel);
			this.Controls.Add(this.CdaVrtDiagnosissDbcListView2);
			this.FetchMode = PriteTra.UI.FetchMode.Default;
			this.MinimumSize = new System.Drawing.Size(596, 210);
			this.Name = "CdaSectionVrtDgnForm";
			this.Size = new System.Drawing.Size(596, 210);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

        }
        #endregion

		private Label CdaVrtDiagnosissLabel;
		private DbcListView2 CdaVrtDiagnosissDbcListView2;
	}
}
