/*
 * Edits a CDA_INSTRUCTIONS_TAKING object in a fixed 478 by 216 panel. The panel holds two numeric
 * boxes, three VCLibLinkBox lookups and a details-style list view. The constructor builds and
 * places the controls. CustomInitControls then gives each control its data path and connects it to
 * the form, so values move between the controls and the form's data object through the
 * AKUZDataForm base.
 */
using System.Windows.Forms;
using System.ComponentModel;
using PriteTra.Expression;
using PriteTra.Common;
using PriteTra.Common.Objects;
using PriteTra.Common.Fields;
using PriteTra.UI;
using PriteTra.UI.Common;
using PriteTra.UI.Windows;
using PriteTra.UI.DockContents;
using PriteTra.Reporting;
using PriteTra.Helpers.DateTimeHelper;
using PriteTra.Helpers.CurrencyHelper;

using AKUZ.Entities;

namespace AKUZ.Client
{
	public class CdaInstructionsTakingForm
		: AKUZDataForm
	{
		private System.ComponentModel.IContainer components;

		private PriteTra.UI.VCLibLinkBox EhrRusS0JLHGTLBJVCLibLinkBox;
		private PriteTra.UI.VCLibLinkBox EhrRusD4U765T5THVCLibLinkBox;
		private PriteTra.UI.VCLibLinkBox EhrRusS0JLHGTLBJDoseVCLibLinkBox;
		private PriteTra.UI.DbcListView2 CdaSpecialInstructsDbcListView2;
		private System.Windows.Forms.Label FrequencyTakingLabel;
		private System.Windows.Forms.Label EhrRusS0JLHGTLBJLabel;
		private System.Windows.Forms.Label EhrRusD4U765T5THLabel;
		private System.Windows.Forms.Label SingleDoseLabel;
		private System.Windows.Forms.Label EhrRusS0JLHGTLBJDoseLabel;
		private System.Windows.Forms.Label CdaSpecialInstructsLabel;
		/// <summary>
		/// The designer limits both numeric boxes to 0 through 100: each decimal is built from a
		/// low word of 100 (or 0) with a scale of 0.
		/// </summary>
		private PriteTra.UI.DbcNumBox FrequencyTakingDbcNumBox;
		private PriteTra.UI.DbcNumBox SingleDoseDbcNumBox;

		public CdaInstructionsTakingForm()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Typed view of the form's data object; the cast throws if the object at the path is of
		/// another type, and a null object gives null.
		/// </summary>
		private CDA_INSTRUCTIONS_TAKING CdaInstructionsTaking
		{
			get { return (CDA_INSTRUCTIONS_TAKING)this.DataObjectAtPath; }
		}

		/// <summary>
		/// Инициализация контролов на основе данных из пути к данным.
		/// </summary>
		protected override void CustomInitControls()
		{
			// Each control gets its path before it is passed to Connect. The list view takes a new
			// Path built from its collection member, while the other controls take the member
			// directly.
			FrequencyTakingDbcNumBox.SetDataPath(CDA_INSTRUCTIONS_TAKING.siaFrequencyTaking);
			this.Connect(FrequencyTakingDbcNumBox);
			EhrRusS0JLHGTLBJVCLibLinkBox.SetDataPath(CDA_INSTRUCTIONS_TAKING.sipEhrRusS0JLHGTLBJ);
			this.Connect(EhrRusS0JLHGTLBJVCLibLinkBox);
			EhrRusD4U765T5THVCLibLinkBox.SetDataPath(CDA_INSTRUCTIONS_TAKING.sipEhrRusD4U765T5TH);
			this.Connect(EhrRusD4U765T5THVCLibLinkBox);
			SingleDoseDbcNumBox.SetDataPath(CDA_INSTRUCTIONS_TAKING.siaSingleDose);
			this.Connect(SingleDoseDbcNumBox);
			EhrRusS0JLHGTLBJDoseVCLibLinkBox.SetDataPath(CDA_INSTRUCTIONS_TAKING.sipEhrRusS0JLHGTLBJDose);
			this.Connect(EhrRusS0JLHGTLBJDoseVCLibLinkBox);
			CdaSpecialInstructsDbcListView2.SetDataPath(new Path(CDA_INSTRUCTIONS_TAKING.sicCdaSpecialInstructs));
			this.Connect(CdaSpecialInstructsDbcListView2);
		}

		/// <summary>
		/// Освободить все используемые ресурсы.
		/// </summary>
		/// <param name="disposing">истинно, если управляемый ресурс должен быть освобожден; иначе ложно.</param>
		protected override void Dispose(bool disposing)
		{
			// The container may be null, so it is disposed only when the call comes with disposing
			// true and the container exists; base disposal runs in every case.
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Component Designer generated code

		/// <summary>
		/// Требуемый метод для поддержки конструктора — не изменяйте 
		/// содержимое этого метода с помощью редактора кода.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.FrequencyTakingLabel = new System.Windows.Forms.Label();
			this.EhrRusS0JLHGTLBJLabel = new System.Windows.Forms.Label();
			this.EhrRusD4U765T5THLabel = new System.Windows.Forms.Label();
			this.SingleDoseLabel = new System.Windows.Forms.Label();
			this.EhrRusS0JLHGTLBJDoseLabel = new System.Windows.Forms.Label();
			this.CdaSpecialInstructsLabel = new System.Windows.Forms.Label();
			this.EhrRusS0JLHGTLBJVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.EhrRusD4U765T5THVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.EhrRusS0JLHGTLBJDoseVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.CdaSpecialInstructsDbcListView2 = new PriteTra.UI.DbcListView2();
			this.FrequencyTakingDbcNumBox = new PriteTra.UI.DbcNumBox();
			this.SingleDoseDbcNumBox = new PriteTra.UI.DbcNumBox();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
			this.SuspendLayout();
			// 
			// FrequencyTakingLabel
			// 
			this.FrequencyTakingLabel.AutoSize = true;
			this.FrequencyTakingLabel.BackColor = System.Drawing.Color.Transparent;
			this.FrequencyTakingLabel.Location = new System.Drawing.Point(12, 11);
			this.FrequencyTakingLabel.Name = "FrequencyTakingLabel";
			this.FrequencyTakingLabel.Size = new System.Drawing.Size(101, 13);
			this.FrequencyTakingLabel.TabIndex = 2;
			this.FrequencyTakingLabel.Text = "Кратность приема";
			// 
			// EhrRusS0JLHGTLBJLabel
			// 
			this.EhrRusS0JLHGTLBJLabel.AutoSize = true;
			this.EhrRusS0JLHGTLBJLabel.BackColor = System.Drawing.Color.Transparent;
			this.EhrRusS0JLHGTLBJLabel.Location = new System.Drawing.Point(206, 11);
			this.EhrRusS0JLHGTLBJLabel.Name = "EhrRusS0JLHGTLBJLabel";
			this.EhrRusS0JLHGTLBJLabel.Size = new System.Drawing.Size(111, 13);
			this.EhrRusS0JLHGTLBJLabel.TabIndex = 4;
			this.EhrRusS0JLHGTLBJLabel.Text = "Единицы измерения";
			// 
			// EhrRusD4U765T5THLabel
			// 
			this.EhrRusD4U765T5THLabel.AutoSize = true;
			this.EhrRusD4U765T5THLabel.BackColor = System.Drawing.Color.Transparent;
			this.EhrRusD4U765T5THLabel.Location = new System.Drawing.Point(12, 37);
			this.EhrRusD4U765T5THLabel.Name = "EhrRusD4U765T5THLabel";
			this.EhrRusD4U765T5THLabel.Size = new System.Drawing.Size(82, 13);
			this.EhrRusD4U765T5THLabel.TabIndex = 6;
			this.EhrRusD4U765T5THLabel.Text = "Путь введения";
			// 
			// SingleDoseLabel
			// 
			this.SingleDoseLabel.AutoSize = true;
			this.SingleDoseLabel.BackColor = System.Drawing.Color.Transparent;
			this.SingleDoseLabel.Location = new System.Drawing.Point(12, 63);
			this.SingleDoseLabel.Name = "SingleDoseLabel";
			this.SingleDoseLabel.Size = new System.Drawing.Size(77, 13);
			this.SingleDoseLabel.TabIndex = 8;
			this.SingleDoseLabel.Text = "Разовая доза";
			// 
			// EhrRusS0JLHGTLBJDoseLabel
			// 
			this.EhrRusS0JLHGTLBJDoseLabel.AutoSize = true;
			this.EhrRusS0JLHGTLBJDoseLabel.BackColor = System.Drawing.Color.Transparent;
			this.EhrRusS0JLHGTLBJDoseLabel.Location = new System.Drawing.Point(206, 62);
			this.EhrRusS0JLHGTLBJDoseLabel.Name = "EhrRusS0JLHGTLBJDoseLabel";
			this.EhrRusS0JLHGTLBJDoseLabel.Size = new System.Drawing.Size(111, 13);
			this.EhrRusS0JLHGTLBJDoseLabel.TabIndex = 10;
			this.EhrRusS0JLHGTLBJDoseLabel.Text = "Единицы измерения";
			// 
			// CdaSpecialInstructsLabel
			// 
			this.CdaSpecialInstructsLabel.AutoSize = true;
			this.CdaSpecialInstructsLabel.BackColor = System.Drawing.Color.Transparent;
			this.CdaSpecialInstructsLabel.Location = new System.Drawing.Point(12, 91);
			this.CdaSpecialInstructsLabel.Name = "CdaSpecialInstructsLabel";
			this.CdaSpecialInstructsLabel.Size = new System.Drawing.Size(97, 13);
			this.CdaSpecialInstructsLabel.TabIndex = 12;
			this.CdaSpecialInstructsLabel.Text = "Особые указания";
			// 
			// EhrRusS0JLHGTLBJVCLibLinkBox
			// 
			this.EhrRusS0JLHGTLBJVCLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.EhrRusS0JLHGTLBJVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.EhrRusS0JLHGTLBJVCLibLinkBox.EnteredText = "";
			this.EhrRusS0JLHGTLBJVCLibLinkBox.Location = new System.Drawing.Point(325, 8);
			this.EhrRusS0JLHGTLBJVCLibLinkBox.Name = "EhrRusS0JLHGTLBJVCLibLinkBox";
			this.EhrRusS0JLHGTLBJVCLibLinkBox.Size = new System.Drawing.Size(139, 20);
			this.EhrRusS0JLHGTLBJVCLibLinkBox.TabIndex = 5;
			// 
			// EhrRusD4U765T5THVCLibLinkBox
			// 
			this.EhrRusD4U765T5THVCLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.EhrRusD4U765T5THVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.EhrRusD4U765T5THVCLibLinkBox.EnteredText = "";
			this.EhrRusD4U765T5THVCLibLinkBox.Location = new System.Drawing.Point(120, 34);
			this.EhrRusD4U765T5THVCLibLinkBox.Name = "EhrRusD4U765T5THVCLibLinkBox";
			this.EhrRusD4U765T5THVCLibLinkBox.Size = new System.Drawing.Size(344, 20);
			this.EhrRusD4U765T5THVCLibLinkBox.TabIndex = 7;
			// 
			// EhrRusS0JLHGTLBJDoseVCLibLinkBox
			// 
			this.EhrRusS0JLHGTLBJDoseVCLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.EhrRusS0JLHGTLBJDoseVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.EhrRusS0JLHGTLBJDoseVCLibLinkBox.EnteredText = "";
			this.EhrRusS0JLHGTLBJDoseVCLibLinkBox.Location = new System.Drawing.Point(323, 60);
			this.EhrRusS0JLHGTLBJDoseVCLibLinkBox.Name = "EhrRusS0JLHGTLBJDoseVCLibLinkBox";
			this.EhrRusS0JLHGTLBJDoseVCLibLinkBox.Size = new System.Drawing.Size(141, 20);
			this.EhrRusS0JLHGTLBJDoseVCLibLinkBox.TabIndex = 11;
			// 
			// CdaSpecialInstructsDbcListView2
			// 
			this.CdaSpecialInstructsDbcListView2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.CdaSpecialInstructsDbcListView2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.CdaSpecialInstructsDbcListView2.CanOpenObjects = true;
			this.CdaSpecialInstructsDbcListView2.ForceReadOnly = false;
			this.CdaSpecialInstructsDbcListView2.FullRowSelect = true;
			this.CdaSpecialInstructsDbcListView2.GridLines = true;
			this.CdaSpecialInstructsDbcListView2.HideSelection = false;
			this.CdaSpecialInstructsDbcListView2.Location = new System.Drawing.Point(15, 109);
			this.CdaSpecialInstructsDbcListView2.Name = "CdaSpecialInstructsDbcListView2";
			this.CdaSpecialInstructsDbcListView2.OwnerDraw = true;
			this.CdaSpecialInstructsDbcListView2.SelectedObject = null;
			this.CdaSpecialInstructsDbcListView2.ShowItemToolTips = true;
			this.CdaSpecialInstructsDbcListView2.Size = new System.Drawing.Size(449, 96);
			this.CdaSpecialInstructsDbcListView2.StyleType = null;
			this.CdaSpecialInstructsDbcListView2.TabIndex = 13;
			this.CdaSpecialInstructsDbcListView2.UseCompatibleStateImageBehavior = false;
			this.CdaSpecialInstructsDbcListView2.View = System.Windows.Forms.View.Details;
			// 
			// FrequencyTakingDbcNumBox
			// 
			this.FrequencyTakingDbcNumBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.FrequencyTakingDbcNumBox.Location = new System.Drawing.Point(120, 8);
			this.FrequencyTakingDbcNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
			this.FrequencyTakingDbcNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.FrequencyTakingDbcNumBox.Name = "FrequencyTakingDbcNumBox";
			this.FrequencyTakingDbcNumBox.Size = new System.Drawing.Size(78, 20);
			this.FrequencyTakingDbcNumBox.TabIndex = 76;
			// 
			// SingleDoseDbcNumBox
			// 
			this.SingleDoseDbcNumBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.SingleDoseDbcNumBox.Location = new System.Drawing.Point(120, 60);
			this.SingleDoseDbcNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
			this.SingleDoseDbcNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.SingleDoseDbcNumBox.Name = "SingleDoseDbcNumBox";
			this.SingleDoseDbcNumBox.Size = new System.Drawing.Size(78, 20);
			this.SingleDoseDbcNumBox.TabIndex = 77;
			// 
			// CdaInstructionsTakingForm
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
			this.Controls.Add(this.SingleDoseDbcNumBox);
			this.Controls.Add(this.FrequencyTakingDbcNumBox);
			this.Controls.Add(this.FrequencyTakingLabel);
			this.Controls.Add(this.EhrRusS0JLHGTLBJLabel);
			this.Controls.Add(this.EhrRusS0JLHGTLBJVCLibLinkBox);
			this.Controls.Add(this.EhrRusD4U765T5THLabel);
			this.Controls.Add(this.EhrRusD4U765T5THVCLibLinkBox);
			this.Controls.Add(this.SingleDoseLabel);
			this.Controls.Add(this.EhrRusS0JLHGTLBJDoseLabel);
			this.Controls.Add(this.EhrRusS0JLHGTLBJDoseVCLibLinkBox);
			this.Controls.Add(this.CdaSpecialInstructsLabel);
			this.Controls.Add(this.CdaSpecialInstructsDbcListView2);
			this.FetchMode = PriteTra.UI.FetchMode.Default;
			this.MaximumSize = new System.Drawing.Size(478, 216);
			this.MinimumSize = new System.Drawing.Size(478, 216);
			this.Name = "CdaInstructionsTakingForm";
			this.Size = new System.Drawing.Size(478, 216);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
	}
}
