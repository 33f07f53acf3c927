using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;

using PriteTra.UI;
using PriteTra.UI.Common;

namespace AKUZ.Client
{
	public class CdaOncConsStagMalNeoplasmForm : AKUZDataForm
	{
		
		private System.ComponentModel.IContainer components;
		
		/// <summary>
		/// Отображение данных сущности 'Результаты расчетов по УОЗ'
		/// </summary>
		VCLibLinkBox EhrRusEhndeh99siRaldaViaLinkBox;
		VCLibDateBox CalcDateRaldaViaDateBox;
		VCLibLinkBox EhrRusS0JLHGTLBJVCLibLinkBox;
		DbcTextBox ResultValueDbcTextBox;
		VCLibLinkBox EhrRusLsbf6mftcsRaldaViaLinkBox;
		DbcListView2 CdaOncConsStagParamssDbcListView2;
		Label EhrRusEhndeh99siLabel;
		Label CalcDateLabel;
		Label EhrRusS0JLHGTLBJLabel;
		Label ResultValueLabel;
		Label EhrRusLsbf6mftcsLabel;
		Label CdaOncConsStagParamssLabel;

		private AKUZ.Entities.CDA_ONC_CONS_STAG_MAL_NEOPLASM CdaOncConsStagMalNeoplasm { 
			get { return (AKUZ.Entities.CDA_ONC_CONS_STAG_MAL_NEOPLASM)DataObjectAtPath; } 
		}
		
		/// <summary>
		/// Initializes new Form instance
		/// </summary>
		public CdaOncConsStagMalNeoplasmForm() : base()
		{
			InitializeComponent();
		}

		// Initializes form controls
		protected override void CustomInitControls()
		{
			// 
			// EhrRusEhndeh99siRaldaViaLinkBox
			// 
			EhrRusEhndeh99siRaldaViaLinkBox.SetDataPath(AKUZ.Entities.CDA_ONC_CONS_STAG_MAL_NEOPLASM.sipEhrRusEhndeh99si);
			Connect(EhrRusEhndeh99siRaldaViaLinkBox);
			// 
			// CalcDateRaldaViaDateBox
			// 
			CalcDateRaldaViaDateBox.SetDataPath(AKUZ.Entities.CDA_ONC_CONS_STAG_MAL_NEOPLASM.siaCalcDate);
			Connect(CalcDateRaldaViaDateBox);
			// 
			// EhrRusS0JLHGTLBJVCLibLinkBox
			// 
			EhrRusS0JLHGTLBJVCLibLinkBox.SetDataPath(AKUZ.Entities.CDA_ONC_CONS_STAG_MAL_NEOPLASM.sipEhrRusS0JLHGTLBJ);
			Connect(EhrRusS0JLHGTLBJVCLibLinkBox);
			// 
			// ResultValueDbcTextBox
			// 
			ResultValueDbcTextBox.SetDataPath(AKUZ.Entities.CDA_ONC_CONS_STAG_MAL_NEOPLASM.siaResultValue);
			Connect(ResultValueDbcTextBox);
			// 
			// EhrRusLsbf6mftcsRaldaViaLinkBox
			// 
			EhrRusLsbf6mftcsRaldaViaLinkBox.SetDataPath(AKUZ.Entities.CDA_ONC_CONS_STAG_MAL_NEOPLASM.sipEhrRusLsbf6mftcs);
			Connect(EhrRusLsbf6mftcsRaldaViaLinkBox);
			// 
			// CdaOncConsStagParamssDbcListView2
			// 
			CdaOncConsStagParamssDbcListView2.SetDataPath(AKUZ.Entities.CDA_ONC_CONS_STAG_MAL_NEOPLASM.sicCdaOncConsStagParamss);
			Connect(CdaOncConsStagParamssDbcListView2);
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null)) components.Dispose();
			base.Dispose(disposing);
		}
		
		#region Windows Form Designer generated code
	
		/// <summary>
		/// Required method for Designer support - do not modify the contents
		/// of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.EhrRusEhndeh99siLabel = new System.Windows.Forms.Label();
			this.EhrRusEhndeh99siRaldaViaLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.CalcDateLabel = new System.Windows.Forms.Label();
			this.CalcDateRaldaViaDateBox = new PriteTra.UI.VCLibDateBox();
			this.EhrRusS0JLHGTLBJLabel = new System.Windows.Forms.Label();
			this.EhrRusS0JLHGTLBJVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.ResultValueLabel = new System.Windows.Forms.Label();
			this.ResultValueDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.EhrRusLsbf6mftcsLabel = new System.Windows.Forms.Label();
			this.EhrRusLsbf6mftcsRaldaViaLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.CdaOncConsStagParamssLabel = new System.Windows.Forms.Label();
			this.CdaOncConsStagParamssDbcListView2 = new PriteTra.UI.DbcListView2();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.helpProvider)).BeginInit();
			this.SuspendLayout();
			// 
			// EhrRusEhndeh99siLabel
			// 
			this.EhrRusEhndeh99siLabel.AutoSize = true;
			this.EhrRusEhndeh99siLabel.BackColor = System.Drawing.Color.Transparent;
			this.EhrRusEhndeh99siLabel.Location = new System.Drawing.Point(12, 13);
			this.EhrRusEhndeh99siLabel.Name = "EhrRusEhndeh99siLabel";
			this.EhrRusEhndeh99siLabel.Size = new System.Drawing.Size(224, 13);
			this.EhrRusEhndeh99siLabel.TabIndex = 0;
			this.EhrRusEhndeh99siLabel.Text = "Перечень клинических шкал и опросников";
			// 
			// EhrRusEhndeh99siRaldaViaLinkBox
			// 
			this.EhrRusEhndeh99siRaldaViaLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.EhrRusEhndeh99siRaldaViaLinkBox.EnteredText = "";
			this.EhrRusEhndeh99siRaldaViaLinkBox.Location = new System.Drawing.Point(267, 13);
			this.EhrRusEhndeh99siRaldaViaLinkBox.Name = "EhrRusEhndeh99siRaldaViaLinkBox";
			this.EhrRusEhndeh99siRaldaViaLinkBox.Size = new System.Drawing.Size(242, 20);
			this.EhrRusEhndeh99siRaldaViaLinkBox.TabIndex = 1;
			// 
			// CalcDateLabel
			// 
			this.CalcDateLabel.AutoSize = true;
			this.CalcDateLabel.BackColor = System.Drawing.Color.Transparent;
			this.CalcDateLabel.Location = new System.Drawing.Point(12, 68);
			this.CalcDateLabel.Name = "CalcDateLabel";
			this.CalcDateLabel.Size = new System.Drawing.Size(76, 13);
			this.CalcDateLabel.TabIndex = 4;
			this.CalcDateLabel.Text = "Дата расчета";
			// 
			// CalcDateRaldaViaDateBox
			// 
			this.CalcDateRaldaViaDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.CalcDateRaldaViaDateBox.EditTextInShortDateFromat = true;
			this.CalcDateRaldaViaDateBox.Location = new System.Drawing.Point(139, 65);
			this.CalcDateRaldaViaDateBox.Name = "CalcDateRaldaViaDateBox";
			this.CalcDateRaldaViaDateBox.Size = new System.Drawing.Size(120, 20);
			this.CalcDateRaldaViaDateBox.TabIndex = 5;
			// 
			// EhrRusS0JLHGTLBJLabel
			// 
			this.EhrRusS0JLHGTLBJLabel.AutoSize = true;
			this.EhrRusS0JLHGTLBJLabel.BackColor = System.Drawing.Color.Transparent;
			this.EhrRusS0JLHGTLBJLabel.Location = new System.Drawing.Point(272, 42);
			this.EhrRusS0JLHGTLBJLabel.Name = "EhrRusS0JLHGTLBJLabel";
			this.EhrRusS0JLHGTLBJLabel.Size = new System.Drawing.Size(111, 13);
			this.EhrRusS0JLHGTLBJLabel.TabIndex = 6;
			this.EhrRusS0JLHGTLBJLabel.Text = "Единицы измерения";
			// 
			// EhrRusS0JLHGTLBJVCLibLinkBox
			// 
			this.EhrRusS0JLHGTLBJVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.EhrRusS0JLHGTLBJVCLibLinkBox.EnteredText = "";
			this.EhrRusS0JLHGTLBJVCLibLinkBox.Location = new System.Drawing.Point(403, 39);
			this.EhrRusS0JLHGTLBJVCLibLinkBox.Name = "EhrRusS0JLHGTLBJVCLibLinkBox";
			this.EhrRusS0JLHGTLBJVCLibLinkBox.Size = new System.Drawing.Size(106, 20);
			this.EhrRusS0JLHGTLBJVCLibLinkBox.TabIndex = 7;
			// 
			// ResultValueLabel
			// 
			this.ResultValueLabel.AutoSize = true;
			this.ResultValueLabel.BackColor = System.Drawing.Color.Transparent;
			this.ResultValueLabel.Location = new System.Drawing.Point(12, 42);
			this.ResultValueLabel.Name = "ResultValueLabel";
			this.ResultValueLabel.Size = new System.Drawing.Size(102, 13);
			this.ResultValueLabel.TabIndex = 8;
			this.ResultValueLabel.Text = "Результат расчета";
			// 
			// ResultValueDbcTextBox
			// 
			this.ResultValueDbcTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.ResultValueDbcTextBox.Location = new System.Drawing.Point(139, 39);
			this.ResultValueDbcTextBox.Name = "ResultValueDbcTextBox";
			this.ResultValueDbcTextBox.Size = new System.Drawing.Size(120, 20);
			this.ResultValueDbcTextBox.TabIndex = 9;
			// 
			// EhrRusLsbf6mftcsLabel
			// 
			this.EhrRusLsbf6mftcsLabel.AutoSize = true;
			this.EhrRusLsbf6mftcsLabel.BackColor = System.Drawing.Color.Transparent;
			this.EhrRusLsbf6mftcsLabel.Location = new System.Drawing.Point(12, 94);
			this.EhrRusLsbf6mftcsLabel.Name = "EhrRusLsbf6mftcsLabel";
			this.EhrRusLsbf6mftcsLabel.Size = new System.Drawing.Size(220, 13);
			this.EhrRusLsbf6mftcsLabel.TabIndex = 10;
			this.EhrRusLsbf6mftcsLabel.Text = "Cтадирование злокачественных опухолей";
			// 
			// EhrRusLsbf6mftcsRaldaViaLinkBox
			// 
			this.EhrRusLsbf6mftcsRaldaViaLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.EhrRusLsbf6mftcsRaldaViaLinkBox.EnteredText = "";
			this.EhrRusLsbf6mftcsRaldaViaLinkBox.Location = new System.Drawing.Point(267, 91);
			this.EhrRusLsbf6mftcsRaldaViaLinkBox.Name = "EhrRusLsbf6mftcsRaldaViaLinkBox";
			this.EhrRusLsbf6mftcsRaldaViaLinkBox.Size = new System.Drawing.Size(242, 20);
			this.EhrRusLsbf6mftcsRaldaViaLinkBox.TabIndex = 11;
			// 
			// CdaOncConsStagParamssLabel
			// 
			this.CdaOncConsStagParamssLabel.AutoSize = true;
			this.CdaOncConsStagParamssLabel.BackColor = System.Drawing.Color.Transparent;
			this.CdaOncConsStagParamssLabel.Location = new System.Drawing.Point(12, 119);
			this.CdaOncConsStagParamssLabel.Name = "CdaOncConsStagParamssLabel";
			this.CdaOncConsStagParamssLabel.Size = new System.Drawing.Size(249, 13);
			this.CdaOncConsStagParamssLabel.TabIndex = 12;
			this.CdaOncConsStagParamssLabel.Text = "Параметры клинической шкалы или опросника";
			// 
			// CdaOncConsStagParamssDbcListView2
			// 
			this.CdaOncConsStagParamssDbcListView2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.CdaOncConsStagParamssDbcListView2.CanOpenObjects = true;
			this.CdaOncConsStagParamssDbcListView2.ForceReadOnly = false;
			this.CdaOncConsStagParamssDbcListView2.FullRowSelect = true;
			this.CdaOncConsStagParamssDbcListView2.GridLines = true;
			this.CdaOncConsStagParamssDbcListView2.HideSelection = false;
			this.CdaOncConsStagParamssDbcListView2.Location = new System.Drawing.Point(15, 137);
			this.CdaOncConsStagParamssDbcListView2.Name = "CdaOncConsStagParamssDbcListView2";
			this.CdaOncConsStagParamssDbcListView2.SelectedObject = null;
			this.CdaOncConsStagParamssDbcListView2.ShowItemToolTips = true;
			this.CdaOncConsStagParamssDbcListView2.Size = new System.Drawing.Size(494, 120);
			this.CdaOncConsStagParamssDbcListView2.StyleType = null;
			this.CdaOncConsStagParamssDbcListView2.TabIndex = 13;
			this.CdaOncConsStagParamssDbcListView2.UseCompatibleStateImageBehavior = false;
			this.CdaOncConsStagParamssDbcListView2.View = System.Windows.Forms.View.Details;
			// 
			// CdaOncConsStagMalNeoplasmForm
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
			this.Controls.Add(this.EhrRusEhndeh99siLabel);
			this.Controls.Add(this.EhrRusEhndeh99siRaldaViaLinkBox);
			this.Controls.Add(this.CalcDateLabel);
			this.Controls.Add(this.CalcDateRaldaViaDateBox);
			this.Controls.Add(this.EhrRusS0JLHGTLBJLabel);
			this.Controls.Add(this.EhrRusS0JLHGTLBJVCLibLinkBox);
			this.Controls.Add(this.ResultValueLabel);
			this.Controls.Add(this.ResultValueDbcTextBox);
			this.Controls.Add(this.EhrRusLsbf6mftcsLabel);
			this.Controls.Add(this.EhrRusLsbf6mftcsRaldaViaLinkBox);
			this.Controls.Add(this.CdaOncConsStagParamssLabel);
			this.Controls.Add(this.CdaOncConsStagParamssDbcListView2);
			this.FetchMode = PriteTra.UI.FetchMode.Default;
			this.MaximumSize = new System.Drawing.Size(520, 268);
			this.MinimumSize = new System.Drawing.Size(520, 268);
			this.Name = "CdaOncConsStagMalNeoplasmForm";
			this.Size = new System.Drawing.Size(520, 268);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.helpProvider)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		
		#endregion
	}
}
