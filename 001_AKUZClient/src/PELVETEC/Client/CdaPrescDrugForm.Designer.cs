using System.Windows.Forms;
using PriteTra.Expression;
using PriteTra.UI;
using AKUZ.Entities;

namespace AKUZ.Client
{
    public class CdaPrescDrugForm : PELVETECDataForm
    {
        /// <summary> 
        /// Обязательная переменная конструктора.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private CDA_PRESC_DRUG CdaPrescDrug
        {
            get
            {
				return (CDA_PRESC_DRUG)DataObjectAtPath;
			}
        }

        public CdaPrescDrugForm()
        {
            InitializeComponent();
        }

        protected override void CustomInitControls()
        {
			EhrRus9a9g09e8klVCLibLinkBox.SetDataPath(CDA_PRESC_DRUG.sipEhrRus9a9g09e8kl);
			Connect(EhrRus9a9g09e8klVCLibLinkBox);
			DateStartTakingVCLibDateBox.SetDataPath(CDA_PRESC_DRUG.siaDateStartTaking);
			Connect(DateStartTakingVCLibDateBox);
			DateEndTakingVCLibDateBox.SetDataPath(CDA_PRESC_DRUG.siaDateEndTaking);
			Connect(DateEndTakingVCLibDateBox);
			CdaInstructionsTakingsDbcListView2.SetDataPath(new Path(CDA_PRESC_DRUG.sicCdaInstructionsTakings));
			Connect(CdaInstructionsTakingsDbcListView2);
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
			this.EhrRus9a9g09e8klLabel = new System.Windows.Forms.Label();
			this.DateStartTakingLabel = new System.Windows.Forms.Label();
			this.EhrRus9a9g09e8klVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.DateStartTakingVCLibDateBox = new PriteTra.UI.VCLibDateBox();
			this.DateEndTakingLabel = new System.Windows.Forms.Label();
			this.DateEndTakingVCLibDateBox = new PriteTra.UI.VCLibDateBox();
			this.CdaInstructionsTakingsDbcListView2 = new PriteTra.UI.DbcListView2();
			this.CdaInstructionsTakingsLabel = new System.Windows.Forms.Label();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
			this.SuspendLayout();
			// 
			// EhrRus9a9g09e8klLabel
			// 
			this.EhrRus9a9g09e8klLabel.AutoSize = true;
			this.EhrRus9a9g09e8klLabel.BackColor = System.Drawing.Color.Transparent;
			this.EhrRus9a9g09e8klLabel.Location = new System.Drawing.Point(17, 18);
			this.EhrRus9a9g09e8klLabel.Name = "EhrRus9a9g09e8klLabel";
			this.EhrRus9a9g09e8klLabel.Size = new System.Drawing.Size(116, 13);
			this.EhrRus9a9g09e8klLabel.TabIndex = 2;
			this.EhrRus9a9g09e8klLabel.Text = "Узлы СМНН. ЕСКЛП:";
			// 
			// DateStartTakingLabel
			// 
			this.DateStartTakingLabel.AutoSize = true;
			this.DateStartTakingLabel.BackColor = System.Drawing.Color.Transparent;
			this.DateStartTakingLabel.Location = new System.Drawing.Point(17, 43);
			this.DateStartTakingLabel.Name = "DateStartTakingLabel";
			this.DateStartTakingLabel.Size = new System.Drawing.Size(171, 13);
			this.DateStartTakingLabel.TabIndex = 4;
			this.DateStartTakingLabel.Text = "Дата начала приема препарата:";
			// 
			// EhrRus9a9g09e8klVCLibLinkBox
			// 
			this.EhrRus9a9g09e8klVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.EhrRus9a9g09e8klVCLibLinkBox.EnteredText = "";
			this.EhrRus9a9g09e8klVCLibLinkBox.Location = new System.Drawing.Point(245, 18);
			this.EhrRus9a9g09e8klVCLibLinkBox.Name = "EhrRus9a9g09e8klVCLibLinkBox";
			this.EhrRus9a9g09e8klVCLibLinkBox.Size = new System.Drawing.Size(224, 20);
			this.EhrRus9a9g09e8klVCLibLinkBox.TabIndex = 3;
			// 
			// DateStartTakingVCLibDateBox
			// 
			this.DateStartTakingVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.DateStartTakingVCLibDateBox.EditTextInShortDateFromat = true;
			this.DateStartTakingVCLibDateBox.Location = new System.Drawing.Point(245, 43);
			this.DateStartTakingVCLibDateBox.Name = "DateStartTakingVCLibDateBox";
			this.DateStartTakingVCLibDateBox.Size = new System.Drawing.Size(120, 20);
			this.DateStartTakingVCLibDateBox.TabIndex = 5;
			// 
			// DateEndTakingLabel
			// 
			this.DateEndTakingLabel.AutoSize = true;
			this.DateEndTakingLabel.BackColor = System.Drawing.Color.Transparent;
			this.DateEndTakingLabel.Location = new System.Drawing.Point(17, 68);
			this.DateEndTakingLabel.Name = "DateEndTakingLabel";
			this.DateEndTakingLabel.Size = new System.Drawing.Size(189, 13);
			this.DateEndTakingLabel.TabIndex = 6;
			this.DateEndTakingLabel.Text = "Дата окончания приема препарата:";
			// 
			// DateEndTakingVCLibDateBox
			// 
			this.DateEndTakingVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.DateEndTakingVCLibDateBox.EditTextInShortDateFromat = true;
			this.DateEndTakingVCLibDateBox.Location = new System.Drawing.Point(245, 68);
			this.DateEndTakingVCLibDateBox.Name = "DateEndTakingVCLibDateBox";
			this.DateEndTakingVCLibDateBox.Size = new System.Drawing.Size(120, 20);
			this.DateEndTakingVCLibDateBox.TabIndex = 7;
			// 
			// CdaInstructionsTakingsDbcListView2
			// 
			this.CdaInstructionsTakingsDbcListView2.CanOpenObjects = true;
			this.CdaInstructionsTakingsDbcListView2.ForceReadOnly = false;
			this.CdaInstructionsTakingsDbcListView2.FullRowSelect = true;
			this.CdaInstructionsTakingsDbcListView2.GridLines = true;
			this.CdaInstructionsTakingsDbcListView2.HideSelection = false;
			this.CdaInstructionsTakingsDbcListView2.Location = new System.Drawing.Point(245, 93);
			this.CdaInstructionsTakingsDbcListView2.Name = "CdaInstructionsTakingsDbcListView2";
			this.CdaInstructionsTakingsDbcListView2.OwnerDraw = true;
			this.CdaInstructionsTakingsDbcListView2.SelectedObject = null;
			this.CdaInstructionsTakingsDbcListView2.ShowItemToolTips = true;
			this.CdaInstructionsTakingsDbcListView2.Size = new System.Drawing.Size(224, 120);
			this.CdaInstructionsTakingsDbcListView2.StyleType = null;
			this.CdaInstructionsTakingsDbcListView2.TabIndex = 9;
			this.CdaInstructionsTakingsDbcListView2.UseCompatibleStateImageBehavior = false;
			this.CdaInstructionsTakingsDbcListView2.View = System.Windows.Forms.View.Details;
			// 
			// CdaInstructionsTakingsLabel
			// 
			this.CdaInstructionsTakingsLabel.AutoSize = true;
			this.CdaInstructionsTakingsLabel.BackColor = System.Drawing.Color.Transparent;
			this.CdaInstructionsTakingsLabel.Location = new System.Drawing.Point(17, 135);
			this.CdaInstructionsTakingsLabel.Name = "CdaInstructionsTakingsLabel";
			this.CdaInstructionsTakingsLabel.Size = new System.Drawing.Size(208, 13);
			this.CdaInstructionsTakingsLabel.TabIndex = 8;
			this.CdaInstructionsTakingsLabel.Text = "Инструкция по применению препарата:";
			// 
			// CdaPrescDrugForm
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
			this.Controls.Add(this.EhrRus9a9g09e8klLabel);
			this.Controls.Add(this.EhrRus9a9g09e8klVCLibLinkBox);
			this.Controls.Add(this.DateStartTakingLabel);
			this.Controls.Add(this.DateStartTakingVCLibDateBox);
			this.Controls.Add(this.DateEndTakingLabel);
			this.Controls.Add(this.DateEndTakingVCLibDateBox);
			this.Controls.Add(this.CdaInstructionsTakingsLabel);
			this.Controls.Add(this.CdaInstructionsTakingsDbcListView2);
			this.FetchMode = default(PriteTra.UI.FetchMode);
			this.Name = "CdaPrescDrugForm";
			this.Size = new System.Drawing.Size(490, 233);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
        }

		#endregion

		private VCLibLinkBox EhrRus9a9g09e8klVCLibLinkBox;
		private VCLibDateBox DateStartTakingVCLibDateBox;
		private VCLibDateBox DateEndTakingVCLibDateBox;
		private DbcListView2 CdaInstructionsTakingsDbcListView2;
		private System.Windows.Forms.Label EhrRus9a9g09e8klLabel;
		private System.Windows.Forms.Label DateStartTakingLabel;
		private System.Windows.Forms.Label DateEndTakingLabel;
		private System.Windows.Forms.Label CdaInstructionsTakingsLabel;
    }
}
