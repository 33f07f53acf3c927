/*
 * A WinForms editor control built on AKUZDataForm that edits one CDA_INSTRUCTIONS_USE_PREPARATION
 * object, which the private property reads by casting DataObjectAtPath. The constructor builds and
 * lays out the labels and editors in InitializeComponent. CustomInitControls then binds each
 * editor to a step of the entity and registers it with Connect. Dispose releases the component
 * container before the base class cleans up.
 */
using System.Drawing;
using System.Windows.Forms;
using PriteTra.Common;
using PriteTra.Expression;
using PriteTra.UI;

using PriteTra.UI.Common;

using AKUZ.Entities;
namespace AKUZ.Client
{
	/// <summary>
	/// Класс формы для ввода и редактирования сущности Способ и режим приема препарата.
	/// </summary>
	public class CdaInstructionsUsePreparationForm : AKUZDataForm
	{
		/// <summary>
		/// Получить объект.
		/// </summary>	
		private AKUZ.Entities.CDA_INSTRUCTIONS_USE_PREPARATION CdaInstructionsUsePreparation { get { return (AKUZ.Entities.CDA_INSTRUCTIONS_USE_PREPARATION)DataObjectAtPath; } }
		
		public CdaInstructionsUsePreparationForm()
		{
			InitializeComponent();
		}
		/// <summary>
		/// Клиентские процедуры инициализации элементов компонента.
		/// </summary>
		protected override void CustomInitControls()
		{
			// This uses the controls that InitializeComponent created in the constructor, and each
			// SetDataPath comes before its Connect call.
			FfrequencyTakingDrugDbcTextBox.SetDataPath((Step)AKUZ.Entities.CDA_INSTRUCTIONS_USE_PREPARATION.siaFfrequencyTakingDrug);
			Connect(FfrequencyTakingDrugDbcTextBox);
			EhrRusS0JLHGTLBJVCLibLinkBox.SetDataPath((Step)AKUZ.Entities.CDA_INSTRUCTIONS_USE_PREPARATION.sipEhrRusS0JLHGTLBJ);
			Connect(EhrRusS0JLHGTLBJVCLibLinkBox);
			EhrRusD4U765T5THVCLibLinkBox.SetDataPath((Step)AKUZ.Entities.CDA_INSTRUCTIONS_USE_PREPARATION.sipEhrRusD4U765T5TH);
			Connect(EhrRusD4U765T5THVCLibLinkBox);
			SingleDoseDbcTextBox.SetDataPath((Step)AKUZ.Entities.CDA_INSTRUCTIONS_USE_PREPARATION.siaSingleDose);
			Connect(SingleDoseDbcTextBox);
			EhrRusS0JLHGTLBJOnkoVCLibLinkBox.SetDataPath((Step)AKUZ.Entities.CDA_INSTRUCTIONS_USE_PREPARATION.sipEhrRusS0JLHGTLBJOnko);
			Connect(EhrRusS0JLHGTLBJOnkoVCLibLinkBox);
			// The collection list view is bound through a Path built from its step, whereas the
			// other editors receive the Step itself.
			CdaSpecialInstructionssDbcListView2.SetDataPath(new Path((Step)AKUZ.Entities.CDA_INSTRUCTIONS_USE_PREPARATION.sicCdaSpecialInstructionss));
			Connect(CdaSpecialInstructionssDbcListView2);
		}
		
		protected override void Dispose(bool disposing)
		{
			// The container is disposed only when disposing is true and it exists, while
			// base.Dispose runs in every case.
			if (disposing && (components != null))
				components.Dispose();
			base.Dispose(disposing);
		}
		
		#region Component Designer generated code
		
		/// <summary>
		/// This container is created first in InitializeComponent and released in Dispose.
		/// </summary>
		private System.ComponentModel.IContainer components;
		
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.FfrequencyTakingDrugDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.FfrequencyTakingDrugLabel = new System.Windows.Forms.Label();
			this.EhrRusS0JLHGTLBJVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.EhrRusS0JLHGTLBJLabel = new System.Windows.Forms.Label();
			this.EhrRusD4U765T5THVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.EhrRusD4U765T5THLabel = new System.Windows.Forms.Label();
			this.SingleDoseDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.SingleDoseLabel = new System.Windows.Forms.Label();
			this.EhrRusS0JLHGTLBJOnkoVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.EhrRusS0JLHGTLBJOnkoLabel = new System.Windows.Forms.Label();
			this.CdaSpecialInstructionssDbcListView2 = new PriteTra.UI.DbcListView2();
			this.CdaSpecialInstructionssLabel = new System.Windows.Forms.Label();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
			this.SuspendLayout();
			// 
			// FfrequencyTakingDrugDbcTextBox
			// 
			this.FfrequencyTakingDrugDbcTextBox.Location = new System.Drawing.Point(254, 18);
			this.FfrequencyTakingDrugDbcTextBox.Name = "FfrequencyTakingDrugDbcTextBox";
			this.FfrequencyTakingDrugDbcTextBox.Size = new System.Drawing.Size(210, 20);
			this.FfrequencyTakingDrugDbcTextBox.TabIndex = 0;
			// 
			// FfrequencyTakingDrugLabel
			// 
			this.FfrequencyTakingDrugLabel.AutoSize = true;
			this.FfrequencyTakingDrugLabel.BackColor = System.Drawing.Color.Transparent;
			this.FfrequencyTakingDrugLabel.Location = new System.Drawing.Point(12, 18);
			this.FfrequencyTakingDrugLabel.Name = "FfrequencyTakingDrugLabel";
			this.FfrequencyTakingDrugLabel.Size = new System.Drawing.Size(160, 13);
			this.FfrequencyTakingDrugLabel.TabIndex = 2;
			this.FfrequencyTakingDrugLabel.Text = "Кратность приёма препарата:";
			// 
			// EhrRusS0JLHGTLBJVCLibLinkBox
			// 
			this.EhrRusS0JLHGTLBJVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.EhrRusS0JLHGTLBJVCLibLinkBox.EnteredText = "";
			this.EhrRusS0JLHGTLBJVCLibLinkBox.Location = new System.Drawing.Point(254, 49);
			this.EhrRusS0JLHGTLBJVCLibLinkBox.Name = "EhrRusS0JLHGTLBJVCLibLinkBox";
			this.EhrRusS0JLHGTLBJVCLibLinkBox.Size = new System.Drawing.Size(210, 20);
			this.EhrRusS0JLHGTLBJVCLibLinkBox.TabIndex = 1;
			// 
			// EhrRusS0JLHGTLBJLabel
			// 
			this.EhrRusS0JLHGTLBJLabel.AutoSize = true;
			this.EhrRusS0JLHGTLBJLabel.BackColor = System.Drawing.Color.Transparent;
			this.EhrRusS0JLHGTLBJLabel.Location = new System.Drawing.Point(12, 49);
			this.EhrRusS0JLHGTLBJLabel.Name = "EhrRusS0JLHGTLBJLabel";
			this.EhrRusS0JLHGTLBJLabel.Size = new System.Drawing.Size(168, 13);
			this.EhrRusS0JLHGTLBJLabel.TabIndex = 4;
			this.EhrRusS0JLHGTLBJLabel.Text = "Справочник единиц измерения:";
			// 
			// EhrRusD4U765T5THVCLibLinkBox
			// 
			this.EhrRusD4U765T5THVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.EhrRusD4U765T5THVCLibLinkBox.EnteredText = "";
			this.EhrRusD4U765T5THVCLibLinkBox.Location = new System.Drawing.Point(254, 84);
			this.EhrRusD4U765T5THVCLibLinkBox.Name = "EhrRusD4U765T5THVCLibLinkBox";
			this.EhrRusD4U765T5THVCLibLinkBox.Size = new System.Drawing.Size(210, 20);
			this.EhrRusD4U765T5THVCLibLinkBox.TabIndex = 2;
			// 
			// EhrRusD4U765T5THLabel
			// 
			this.EhrRusD4U765T5THLabel.AutoSize = true;
			this.EhrRusD4U765T5THLabel.BackColor = System.Drawing.Color.Transparent;
			this.EhrRusD4U765T5THLabel.Location = new System.Drawing.Point(12, 72);
			this.EhrRusD4U765T5THLabel.Name = "EhrRusD4U765T5THLabel";
			this.EhrRusD4U765T5THLabel.Size = new System.Drawing.Size(225, 13);
			this.EhrRusD4U765T5THLabel.TabIndex = 6;
			this.EhrRusD4U765T5THLabel.Text = "Пути введения лекарственных препаратов";
			// 
			// SingleDoseDbcTextBox
			// 
			this.SingleDoseDbcTextBox.Location = new System.Drawing.Point(240, 110);
			this.SingleDoseDbcTextBox.Name = "SingleDoseDbcTextBox";
			this.SingleDoseDbcTextBox.Size = new System.Drawing.Size(224, 20);
			this.SingleDoseDbcTextBox.TabIndex = 3;
			// 
			// SingleDoseLabel
			// 
			this.SingleDoseLabel.AutoSize = true;
			this.SingleDoseLabel.BackColor = System.Drawing.Color.Transparent;
			this.SingleDoseLabel.Location = new System.Drawing.Point(12, 110);
			this.SingleDoseLabel.Name = "SingleDoseLabel";
			this.SingleDoseLabel.Size = new System.Drawing.Size(80, 13);
			this.SingleDoseLabel.TabIndex = 8;
			this.SingleDoseLabel.Text = "Разовая доза:";
			// 
			// EhrRusS0JLHGTLBJOnkoVCLibLinkBox
			// 
			this.EhrRusS0JLHGTLBJOnkoVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.EhrRusS0JLHGTLBJOnkoVCLibLinkBox.EnteredText = "";
			this.EhrRusS0JLHGTLBJOnkoVCLibLinkBox.Location = new System.Drawing.Point(240, 135);
			this.EhrRusS0JLHGTLBJOnkoVCLibLinkBox.Name = "EhrRusS0JLHGTLBJOnkoVCLibLinkBox";
			this.EhrRusS0JLHGTLBJOnkoVCLibLinkBox.Size = new System.Drawing.Size(224, 20);
			this.EhrRusS0JLHGTLBJOnkoVCLibLinkBox.TabIndex = 4;
			// 
			// EhrRusS0JLHGTLBJOnkoLabel
			// 
			this.EhrRusS0JLHGTLBJOnkoLabel.AutoSize = true;
			this.EhrRusS0JLHGTLBJOnkoLabel.BackColor = System.Drawing.Color.Transparent;
			this.EhrRusS0JLHGTLBJOnkoLabel.Location = new System.Drawing.Point(12, 135);
			this.EhrRusS0JLHGTLBJOnkoLabel.Name = "EhrRusS0JLHGTLBJOnkoLabel";
			this.EhrRusS0JLHGTLBJOnkoLabel.Size = new System.Drawing.Size(168, 13);
			this.EhrRusS0JLHGTLBJOnkoLabel.TabIndex = 10;
			this.EhrRusS0JLHGTLBJOnkoLabel.Text = "Справочник единиц измерения:";
			// 
			// CdaSpecialInstructionssDbcListView2
			// 
			this.CdaSpecialInstructionssDbcListView2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
			| System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			this.CdaSpecialInstructionssDbcListView2.CanOpenObjects = true;
			this.CdaSpecialInstructionssDbcListView2.ForceReadOnly = false;
			this.CdaSpecialInstructionssDbcListView2.FullRowSelect = true;
			this.CdaSpecialInstructionssDbcListView2.GridLines = true;
			this.CdaSpecialInstructionssDbcListView2.HideSelection = false;
			this.CdaSpecialInstructionssDbcListView2.Location = new System.Drawing.Point(240, 160);
			this.CdaSpecialInstructionssDbcListView2.Name = "CdaSpecialInstructionssDbcListView2";
			this.CdaSpecialInstructionssDbcListView2.OwnerDraw = true;
			this.CdaSpecialInstructionssDbcListView2.SelectedObject = null;
			this.CdaSpecialInstructionssDbcListView2.ShowItemToolTips = true;
			this.CdaSpecialInstructionssDbcListView2.Size = new System.Drawing.Size(224, 120);
			this.CdaSpecialInstructionssDbcListView2.StyleType = null;
			this.CdaSpecialInstructionssDbcListView2.TabIndex = 5;
			this.CdaSpecialInstructionssDbcListView2.UseCompatibleStateImageBehavior = false;
			this.CdaSpecialInstructionssDbcListView2.View = System.Windows.Forms.View.Details;
			// 
			// CdaSpecialInstructionssLabel
			// 
			this.CdaSpecialInstructionssLabel.AutoSize = true;
			this.CdaSpecialInstructionssLabel.BackColor = System.Drawing.Color.Transparent;
			this.CdaSpecialInstructionssLabel.Location = new System.Drawing.Point(12, 160);
			this.CdaSpecialInstructionssLabel.Name = "CdaSpecialInstructionssLabel";
			this.CdaSpecialInstructionssLabel.Size = new System.Drawing.Size(129, 13);
			this.CdaSpecialInstructionssLabel.TabIndex = 12;
			this.CdaSpecialInstructionssLabel.Text = "Специальные указания:";
			// 
			// CdaInstructionsUsePreparationForm
			// 
			this.FetchMode = PriteTra.UI.FetchMode.Default;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.Transparent;
			this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
			this.Controls.Add(this.FfrequencyTakingDrugLabel);
			this.Controls.Add(this.FfrequencyTakingDrugDbcTextBox);
			this.Controls.Add(this.EhrRusS0JLHGTLBJLabel);
			this.Controls.Add(this.EhrRusS0JLHGTLBJVCLibLinkBox);
			this.Controls.Add(this.EhrRusD4U765T5THLabel);
			this.Controls.Add(this.EhrRusD4U765T5THVCLibLinkBox);
			this.Controls.Add(this.SingleDoseLabel);
			this.Controls.Add(this.SingleDoseDbcTextBox);
			this.Controls.Add(this.EhrRusS0JLHGTLBJOnkoLabel);
			this.Controls.Add(this.EhrRusS0JLHGTLBJOnkoVCLibLinkBox);
			this.Controls.Add(this.CdaSpecialInstructionssLabel);
			this.Controls.Add(this.CdaSpecialInstructionssDbcListView2);
			this.Name = "CdaInstructionsUsePreparationForm";
			this.Size = new System.Drawing.Size(473, 290);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		// Visual Elements	
		
		private PriteTra.UI.DbcTextBox FfrequencyTakingDrugDbcTextBox;
		/// <summary>
		/// The three link boxes bind to the entity's sip steps, and the Onko box's label repeats
		/// the text of the EhrRusS0JLHGTLBJ label.
		/// </summary>
		private PriteTra.UI.VCLibLinkBox EhrRusS0JLHGTLBJVCLibLinkBox;
		private PriteTra.UI.VCLibLinkBox EhrRusD4U765T5THVCLibLinkBox;
		private PriteTra.UI.DbcTextBox SingleDoseDbcTextBox;
		private PriteTra.UI.VCLibLinkBox EhrRusS0JLHGTLBJOnkoVCLibLinkBox;
		private PriteTra.UI.DbcListView2 CdaSpecialInstructionssDbcListView2;
		private System.Windows.Forms.Label FfrequencyTakingDrugLabel;
		private System.Windows.Forms.Label EhrRusS0JLHGTLBJLabel;
		private System.Windows.Forms.Label EhrRusD4U765T5THLabel;
		private System.Windows.Forms.Label SingleDoseLabel;
		private System.Windows.Forms.Label EhrRusS0JLHGTLBJOnkoLabel;
		private System.Windows.Forms.Label CdaSpecialInstructionssLabel;
		#endregion
	}
}
