/*
 * Provides a WinForms data form for editing one CDA_APPOINTMENT_MEDICAMENT_LINK object: a link
 * box, two date boxes and a list of medicament instructions. InitializeComponent lays the controls
 * out on a panel pinned to 471x260 by equal minimum, maximum and current sizes. CustomInitControls
 * then sets each editor's data path to a property of the linked object and passes it to Connect.
 * The object being edited comes from the base class's DataObjectAtPath.
 */
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using PriteTra.Common;
using PriteTra.Expression;
using PriteTra.UI;
using PriteTra.UI.Common;

using AKUZ.Entities;
using Newtonsoft.Json;
using System.IO;
using Recipe.Common;
using Path = PriteTra.Expression.Path;

namespace AKUZ.Client
{
	/// <summary>
	/// Summary description for CdaAppointmentMedicamentLinkForm.
	/// </summary>
	public class CdaAppointmentMedicamentLinkForm : AKUZDataForm
	{
		#region Свойства

		/// <summary>
		/// A plain cast: a null DataObjectAtPath yields null, and an object of another type throws
		/// InvalidCastException when this property is read.
		/// </summary>
		CDA_APPOINTMENT_MEDICAMENT_LINK CdaAppointmentMedicamentLink { get { return (CDA_APPOINTMENT_MEDICAMENT_LINK)DataObjectAtPath; } }
		#endregion

		#region Конструктор/Деструктор

		public CdaAppointmentMedicamentLinkForm()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Managed components are released only on an explicit Dispose, not from a finalizer;
			// base.Dispose runs in both cases.
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		#endregion

		#region Инициализация компонент

		/// <summary>
		/// Each editor gets its data path before Connect is called on it.
		/// </summary>
		protected override void CustomInitControls()
		{
			EhrRus9a9g09e8klVCLibLinkBox.SetDataPath(CDA_APPOINTMENT_MEDICAMENT_LINK.sipEhrRus9a9g09e8kl); 
			Connect(EhrRus9a9g09e8klVCLibLinkBox);
			IntakeBeginDateVCLibDateBox.SetDataPath(CDA_APPOINTMENT_MEDICAMENT_LINK.siaIntakeBeginDate); 
			Connect(IntakeBeginDateVCLibDateBox);
			IntakeEndDateVCLibDateBox.SetDataPath(CDA_APPOINTMENT_MEDICAMENT_LINK.siaIntakeEndDate); 
			Connect(IntakeEndDateVCLibDateBox);
			// The instruction list is bound to a child collection of the link, so its path is
			// wrapped in a Path object rather than passed as a bare constant.
			CdaMedicamentInstructionsDbcListView2.SetDataPath(new Path(CDA_APPOINTMENT_MEDICAMENT_LINK.sicCdaMedicamentInstructions));
			// Five attribute paths are given, one for each of the five column headers added in
			// InitializeComponent.
			CdaMedicamentInstructionsDbcListView2.Attributes = new PathsList(CDA_MEDICAMENT_INSTRUCTION.sipEhrRusD4U765T5TH, CDA_MEDICAMENT_INSTRUCTION.siaIntakeFrequency, CDA_MEDICAMENT_INSTRUCTION.sipFrequencyS0JLHGTLBJ, CDA_MEDICAMENT_INSTRUCTION.siaDosage, CDA_MEDICAMENT_INSTRUCTION.sipDosageS0JLHGTLBJ);
			Connect(CdaMedicamentInstructionsDbcListView2);
		}
		#endregion

		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.EhrRus9a9g09e8klLabel = new System.Windows.Forms.Label();
			this.IntakeBeginDateLabel = new System.Windows.Forms.Label();
			this.IntakeEndDateLabel = new System.Windows.Forms.Label();
			this.CdaMedicamentInstructionsLabel = new System.Windows.Forms.Label();
			this.EhrRus9a9g09e8klVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.IntakeBeginDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
			this.IntakeEndDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
			this.CdaMedicamentInstructionsDbcListView2 = new PriteTra.UI.VCLibListView();
			this.columnHeader6 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
			this.SuspendLayout();
			// 
			// EhrRus9a9g09e8klLabel
			// 
			this.EhrRus9a9g09e8klLabel.AutoSize = true;
			this.EhrRus9a9g09e8klLabel.BackColor = System.Drawing.Color.Transparent;
			this.EhrRus9a9g09e8klLabel.Location = new System.Drawing.Point(9, 11);
			this.EhrRus9a9g09e8klLabel.Name = "EhrRus9a9g09e8klLabel";
			this.EhrRus9a9g09e8klLabel.Size = new System.Drawing.Size(116, 13);
			this.EhrRus9a9g09e8klLabel.TabIndex = 2;
			this.EhrRus9a9g09e8klLabel.Text = "Узлы СМНН. ЕСКЛП:";
			// 
			// IntakeBeginDateLabel
			// 
			this.IntakeBeginDateLabel.AutoSize = true;
			this.IntakeBeginDateLabel.BackColor = System.Drawing.Color.Transparent;
			this.IntakeBeginDateLabel.Location = new System.Drawing.Point(9, 36);
			this.IntakeBeginDateLabel.Name = "IntakeBeginDateLabel";
			this.IntakeBeginDateLabel.Size = new System.Drawing.Size(171, 13);
			this.IntakeBeginDateLabel.TabIndex = 4;
			this.IntakeBeginDateLabel.Text = "Дата начала приема препарата:";
			// 
			// IntakeEndDateLabel
			// 
			this.IntakeEndDateLabel.AutoSize = true;
			this.IntakeEndDateLabel.BackColor = System.Drawing.Color.Transparent;
			this.IntakeEndDateLabel.Location = new System.Drawing.Point(9, 61);
			this.IntakeEndDateLabel.Name = "IntakeEndDateLabel";
			this.IntakeEndDateLabel.Size = new System.Drawing.Size(189, 13);
			this.IntakeEndDateLabel.TabIndex = 6;
			this.IntakeEndDateLabel.Text = "Дата окончания приема препарата:";
			// 
			// CdaMedicamentInstructionsLabel
			// 
			this.CdaMedicamentInstructionsLabel.AutoSize = true;
			this.CdaMedicamentInstructionsLabel.BackColor = System.Drawing.Color.Transparent;
			this.CdaMedicamentInstructionsLabel.Location = new System.Drawing.Point(9, 82);
			this.CdaMedicamentInstructionsLabel.Name = "CdaMedicamentInstructionsLabel";
			this.CdaMedicamentInstructionsLabel.Size = new System.Drawing.Size(208, 13);
			this.CdaMedicamentInstructionsLabel.TabIndex = 8;
			this.CdaMedicamentInstructionsLabel.Text = "Инструкции по применению препарата:";
			// 
			// EhrRus9a9g09e8klVCLibLinkBox
			// 
			this.EhrRus9a9g09e8klVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.EhrRus9a9g09e8klVCLibLinkBox.EnteredText = "";
			this.EhrRus9a9g09e8klVCLibLinkBox.Location = new System.Drawing.Point(237, 7);
			this.EhrRus9a9g09e8klVCLibLinkBox.Name = "EhrRus9a9g09e8klVCLibLinkBox";
			this.EhrRus9a9g09e8klVCLibLinkBox.Size = new System.Drawing.Size(224, 20);
			this.EhrRus9a9g09e8klVCLibLinkBox.TabIndex = 3;
			// 
			// IntakeBeginDateVCLibDateBox
			// 
			this.IntakeBeginDateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.IntakeBeginDateVCLibDateBox.EditTextInShortDateFromat = true;
			this.IntakeBeginDateVCLibDateBox.Location = new System.Drawing.Point(237, 32);
			this.IntakeBeginDateVCLibDateBox.Name = "IntakeBeginDateVCLibDateBox";
			this.IntakeBeginDateVCLibDateBox.Size = new System.Drawing.Size(120, 20);
			this.IntakeBeginDateVCLibDateBox.TabIndex = 5;
			// 
			// IntakeEndDateVCLibDateBox
			// 
			this.IntakeEndDateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.IntakeEndDateVCLibDateBox.EditTextInShortDateFromat = true;
			this.IntakeEndDateVCLibDateBox.Location = new System.Drawing.Point(237, 57);
			this.IntakeEndDateVCLibDateBox.Name = "IntakeEndDateVCLibDateBox";
			this.IntakeEndDateVCLibDateBox.Size = new System.Drawing.Size(120, 20);
			this.IntakeEndDateVCLibDateBox.TabIndex = 7;
			// 
			// CdaMedicamentInstructionsDbcListView2
			// 
			this.CdaMedicamentInstructionsDbcListView2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.CdaMedicamentInstructionsDbcListView2.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader6,
            this.columnHeader1,
            this.columnHeader2,
            this.columnHeader3,
            this.columnHeader4});
			this.CdaMedicamentInstructionsDbcListView2.FullRowSelect = true;
			this.CdaMedicamentInstructionsDbcListView2.GridLines = true;
			this.CdaMedicamentInstructionsDbcListView2.HeaderImages = null;
			this.CdaMedicamentInstructionsDbcListView2.HideSelection = false;
			this.CdaMedicamentInstructionsDbcListView2.Location = new System.Drawing.Point(3, 107);
			this.CdaMedicamentInstructionsDbcListView2.MultiSelect = false;
			this.CdaMedicamentInstructionsDbcListView2.Name = "CdaMedicamentInstructionsDbcListView2";
			this.CdaMedicamentInstructionsDbcListView2.OwnerDraw = true;
			this.CdaMedicamentInstructionsDbcListView2.SelectedObject = null;
			this.CdaMedicamentInstructionsDbcListView2.ShowItemToolTips = true;
			this.CdaMedicamentInstructionsDbcListView2.Size = new System.Drawing.Size(465, 150);
			this.CdaMedicamentInstructionsDbcListView2.StyleType = null;
			this.CdaMedicamentInstructionsDbcListView2.TabIndex = 10;
			this.CdaMedicamentInstructionsDbcListView2.UseCompatibleStateImageBehavior = false;
			this.CdaMedicamentInstructionsDbcListView2.View = System.Windows.Forms.View.Details;
			this.CdaMedicamentInstructionsDbcListView2.ViewFilter = null;
			// 
			// columnHeader6
			// 
			this.columnHeader6.Text = "Путь введения";
			this.columnHeader6.Width = 120;
			// 
			// columnHeader1
			// 
			this.columnHeader1.Text = "Кратность";
			this.columnHeader1.Width = 80;
			// 
			// columnHeader2
			// 
			this.columnHeader2.Text = "приема";
			// 
			// columnHeader3
			// 
			this.columnHeader3.Text = "Разовая доза";
			this.columnHeader3.Width = 80;
			// 
			// columnHeader4
			// 
			this.columnHeader4.Text = "Ед.измерения";
			this.columnHeader4.Width = 90;
			// 
			// CdaAppointmentMedicamentLinkForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
			this.Controls.Add(this.CdaMedicamentInstructionsDbcListView2);
			this.Controls.Add(this.EhrRus9a9g09e8klLabel);
			this.Controls.Add(this.EhrRus9a9g09e8klVCLibLinkBox);
			this.Controls.Add(this.IntakeBeginDateLabel);
			this.Controls.Add(this.IntakeBeginDateVCLibDateBox);
			this.Controls.Add(this.IntakeEndDateLabel);
			this.Controls.Add(this.IntakeEndDateVCLibDateBox);
			this.Controls.Add(this.CdaMedicamentInstructionsLabel);
			this.FetchMode = PriteTra.UI.FetchMode.Default;
			this.MaximumSize = new System.Drawing.Size(471, 260);
			this.MinimumSize = new System.Drawing.Size(471, 260);
			this.Name = "CdaAppointmentMedicamentLinkForm";
			this.Size = new System.Drawing.Size(471, 260);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion

		private System.ComponentModel.IContainer components;
		private PriteTra.UI.VCLibLinkBox EhrRus9a9g09e8klVCLibLinkBox;
		private PriteTra.UI.VCLibDateBox IntakeBeginDateVCLibDateBox;
		private PriteTra.UI.VCLibDateBox IntakeEndDateVCLibDateBox;
		private System.Windows.Forms.Label EhrRus9a9g09e8klLabel;
		private System.Windows.Forms.Label IntakeBeginDateLabel;
		private System.Windows.Forms.Label IntakeEndDateLabel;
		private System.Windows.Forms.Label CdaMedicamentInstructionsLabel;
		/// <summary>
		/// Protected rather than private, so derived forms can reach the instruction list.
		/// </summary>
		protected PriteTra.UI.VCLibListView CdaMedicamentInstructionsDbcListView2;
		private System.Windows.Forms.ColumnHeader columnHeader6;
		private System.Windows.Forms.ColumnHeader columnHeader1;
		private System.Windows.Forms.ColumnHeader columnHeader2;
		private System.Windows.Forms.ColumnHeader columnHeader3;
		private System.Windows.Forms.ColumnHeader columnHeader4;
	}
}
