using System.Windows.Forms;
using PriteTra.Expression;
using PriteTra.UI;
using AKUZ.Entities;

namespace AKUZ.Client
{
    public class CdaPrescribedDrugsForm : PELVETECDataForm
    {
        /// <summary> 
        /// Обязательная переменная конструктора.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private CDA_PRESCRIBED_DRUGS CdaPrescribedDrugs
        {
            get
            {
				return (CDA_PRESCRIBED_DRUGS)DataObjectAtPath;
			}
        }

        public CdaPrescribedDrugsForm()
        {
            InitializeComponent();
        }

        protected override void CustomInitControls()
        {
			CdaPrescDrugsDbcListView2.SetDataPath(new Path(CDA_PRESCRIBED_DRUGS.sicCdaPrescDrugs));
			Connect(CdaPrescDrugsDbcListView2);
		}

        /// <summary> 
        /// Освободить все используемые ресурсы.
        /// </summary>
        /// <param name="disposing">истинно, если управляемый ресурс должен быть удален; иначе ложно.</param>
        protected override void Dispose(bool disposing)
        {
            if(disposing && (components != null))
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
			this.CdaPrescDrugsLabel = new System.Windows.Forms.Label();
			this.CdaPrescDrugsDbcListView2 = new PriteTra.UI.DbcListView2();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
			this.SuspendLayout();
			// 
			// CdaPrescDrugsLabel
			// 
			this.CdaPrescDrugsLabel.AutoSize = true;
			this.CdaPrescDrugsLabel.BackColor = System.Drawing.Color.Transparent;
			this.CdaPrescDrugsLabel.Location = new System.Drawing.Point(178, 10);
			this.CdaPrescDrugsLabel.Name = "CdaPrescDrugsLabel";
			this.CdaPrescDrugsLabel.Size = new System.Drawing.Size(129, 13);
			this.CdaPrescDrugsLabel.TabIndex = 2;
			this.CdaPrescDrugsLabel.Text = "Назначенный препарат:";
			// 
			// CdaPrescDrugsDbcListView2
			// 
			this.CdaPrescDrugsDbcListView2.ForceReadOnly = false;
			this.CdaPrescDrugsDbcListView2.FullRowSelect = true;
			this.CdaPrescDrugsDbcListView2.GridLines = true;
			this.CdaPrescDrugsDbcListView2.HideSelection = false;
			this.CdaPrescDrugsDbcListView2.Location = new System.Drawing.Point(18, 35);
			this.CdaPrescDrugsDbcListView2.Name = "CdaPrescDrugsDbcListView2";
			this.CdaPrescDrugsDbcListView2.OwnerDraw = true;
			this.CdaPrescDrugsDbcListView2.SelectedObject = null;
			this.CdaPrescDrugsDbcListView2.ShowItemToolTips = true;
			this.CdaPrescDrugsDbcListView2.Size = new System.Drawing.Size(458, 120);
			this.CdaPrescDrugsDbcListView2.StyleType = null;
			this.CdaPrescDrugsDbcListView2.TabIndex = 3;
			this.CdaPrescDrugsDbcListView2.UseCompatibleStateImageBehavior = false;
			this.CdaPrescDrugsDbcListView2.View = System.Windows.Forms.View.Details;
			// 
			// CdaPrescribedDrugsForm
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
			this.Controls.Add(this.CdaPrescDrugsLabel);
			this.Controls.Add(this.CdaPrescDrugsDbcListView2);
			this.FetchMode = default(PriteTra.UI.FetchMode);
			this.Name = "CdaPrescribedDrugsForm";
			this.Size = new System.Drawing.Size(490, 185);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
        }

		#endregion

		private DbcListView2 CdaPrescDrugsDbcListView2;
		private System.Windows.Forms.Label CdaPrescDrugsLabel;
    }
}
