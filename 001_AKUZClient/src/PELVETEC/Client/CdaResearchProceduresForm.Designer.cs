using System.Windows.Forms;
using PriteTra.Expression;
using PriteTra.UI;
using AKUZ.Entities;

namespace AKUZ.Client
{
    public class CdaResearchProceduresForm : PELVETECDataForm
    {
        /// <summary> 
        /// Обязательная переменная конструктора.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private CDA_RESEARCH_PROCEDURES CdaResearchProcedures
        {
            get
            {
				return (CDA_RESEARCH_PROCEDURES)DataObjectAtPath;
			}
        }

        public CdaResearchProceduresForm()
        {
            InitializeComponent();
        }

        protected override void CustomInitControls()
        {
			CdaResultsResearchsDbcListView2.SetDataPath(new Path(CDA_RESEARCH_PROCEDURES.sicCdaResultsResearchs));
			Connect(CdaResultsResearchsDbcListView2);
			CdaSurgicalInterventionssDbcListView2.SetDataPath(new Path(CDA_RESEARCH_PROCEDURES.sicCdaSurgicalInterventionss));
			Connect(CdaSurgicalInterventionssDbcListView2);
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
			this.CdaResultsResearchsLabel = new System.Windows.Forms.Label();
			this.CdaSurgicalInterventionssLabel = new System.Windows.Forms.Label();
			this.CdaResultsResearchsDbcListView2 = new PriteTra.UI.DbcListView2();
			this.CdaSurgicalInterventionssDbcListView2 = new PriteTra.UI.DbcListView2();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
			this.SuspendLayout();
			// 
			// CdaResultsResearchsLabel
			// 
			this.CdaResultsResearchsLabel.AutoSize = true;
			this.CdaResultsResearchsLabel.BackColor = System.Drawing.Color.Transparent;
			this.CdaResultsResearchsLabel.Location = new System.Drawing.Point(122, 19);
			this.CdaResultsResearchsLabel.Name = "CdaResultsResearchsLabel";
			this.CdaResultsResearchsLabel.Size = new System.Drawing.Size(244, 13);
			this.CdaResultsResearchsLabel.TabIndex = 2;
			this.CdaResultsResearchsLabel.Text = "Результаты инструментальных исследований:";
			// 
			// CdaSurgicalInterventionssLabel
			// 
			this.CdaSurgicalInterventionssLabel.AutoSize = true;
			this.CdaSurgicalInterventionssLabel.BackColor = System.Drawing.Color.Transparent;
			this.CdaSurgicalInterventionssLabel.Location = new System.Drawing.Point(159, 161);
			this.CdaSurgicalInterventionssLabel.Name = "CdaSurgicalInterventionssLabel";
			this.CdaSurgicalInterventionssLabel.Size = new System.Drawing.Size(169, 13);
			this.CdaSurgicalInterventionssLabel.TabIndex = 4;
			this.CdaSurgicalInterventionssLabel.Text = "Хирургические вмешательства:";
			// 
			// CdaResultsResearchsDbcListView2
			// 
			this.CdaResultsResearchsDbcListView2.CanOpenObjects = true;
			this.CdaResultsResearchsDbcListView2.ForceReadOnly = false;
			this.CdaResultsResearchsDbcListView2.FullRowSelect = true;
			this.CdaResultsResearchsDbcListView2.GridLines = true;
			this.CdaResultsResearchsDbcListView2.HideSelection = false;
			this.CdaResultsResearchsDbcListView2.Location = new System.Drawing.Point(15, 47);
			this.CdaResultsResearchsDbcListView2.Name = "CdaResultsResearchsDbcListView2";
			this.CdaResultsResearchsDbcListView2.OwnerDraw = true;
			this.CdaResultsResearchsDbcListView2.SelectedObject = null;
			this.CdaResultsResearchsDbcListView2.ShowItemToolTips = true;
			this.CdaResultsResearchsDbcListView2.Size = new System.Drawing.Size(460, 97);
			this.CdaResultsResearchsDbcListView2.StyleType = null;
			this.CdaResultsResearchsDbcListView2.TabIndex = 3;
			this.CdaResultsResearchsDbcListView2.UseCompatibleStateImageBehavior = false;
			this.CdaResultsResearchsDbcListView2.View = System.Windows.Forms.View.Details;
			// 
			// CdaSurgicalInterventionssDbcListView2
			// 
			this.CdaSurgicalInterventionssDbcListView2.CanOpenObjects = true;
			this.CdaSurgicalInterventionssDbcListView2.ForceReadOnly = false;
			this.CdaSurgicalInterventionssDbcListView2.FullRowSelect = true;
			this.CdaSurgicalInterventionssDbcListView2.GridLines = true;
			this.CdaSurgicalInterventionssDbcListView2.HideSelection = false;
			this.CdaSurgicalInterventionssDbcListView2.Location = new System.Drawing.Point(15, 188);
			this.CdaSurgicalInterventionssDbcListView2.Name = "CdaSurgicalInterventionssDbcListView2";
			this.CdaSurgicalInterventionssDbcListView2.OwnerDraw = true;
			this.CdaSurgicalInterventionssDbcListView2.SelectedObject = null;
			this.CdaSurgicalInterventionssDbcListView2.ShowItemToolTips = true;
			this.CdaSurgicalInterventionssDbcListView2.Size = new System.Drawing.Size(460, 92);
			this.CdaSurgicalInterventionssDbcListView2.StyleType = null;
			this.CdaSurgicalInterventionssDbcListView2.TabIndex = 5;
			this.CdaSurgicalInterventionssDbcListView2.UseCompatibleStateImageBehavior = false;
			this.CdaSurgicalInterventionssDbcListView2.View = System.Windows.Forms.View.Details;
			// 
			// CdaResearchProceduresForm
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
			this.Controls.Add(this.CdaResultsResearchsLabel);
			this.Controls.Add(this.CdaResultsResearchsDbcListView2);
			this.Controls.Add(this.CdaSurgicalInterventionssLabel);
			this.Controls.Add(this.CdaSurgicalInterventionssDbcListView2);
			this.FetchMode = default(PriteTra.UI.FetchMode);
			this.Name = "CdaResearchProceduresForm";
			this.Size = new System.Drawing.Size(490, 305);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
        }

		#endregion

		private DbcListView2 CdaResultsResearchsDbcListView2;
		private DbcListView2 CdaSurgicalInterventionssDbcListView2;
		private System.Windows.Forms.Label CdaResultsResearchsLabel;
		private System.Windows.Forms.Label CdaSurgicalInterventionssLabel;
    }
}
