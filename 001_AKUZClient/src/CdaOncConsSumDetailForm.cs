/*
 * Edits one CDA_ONC_CONS_SUM_DETAIL record in a WinForms data form. InitializeComponent creates
 * and lays out the labels and editors. CustomInitControls then gives each editor a data path on
 * the record and connects it to the form.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using PriteTra.UI;
using AKUZ.Entities;
using VCLib.WinForms.Controls;
using VCLib.Common;
using AKUZ.Client.Properties;
using PriteTra.Client;

namespace AKUZ.Client
{
	public class CdaOncConsSumDetailForm : AKUZDataForm
	{
		private IContainer components;

		private DbcTextBox PerformedTreatmentDbcTextBox;

		private VCLibDateBox TreatmentBeginDateVCLibDateBox;

		private VCLibDateBox TreatmentEndDateVCLibDateBox;

		private VCLibLinkBox EhrRusC43013VCLibLinkBox;

		private DbcListView2 CdaOncConsSumDetailComplsDbcListView2;

		private AKUZNumBox TreatmentStageAKUZNumBox;

		private DbcTextBox UniqueMisIdDbcTextBox;

		private DbcTextBox UniqueRemdIdDbcTextBox;

		private Label PerformedTreatmentLabel;

		private Label TreatmentBeginDateLabel;

		private Label TreatmentEndDateLabel;

		private Label EhrRusC43013Label;

		private Label CdaOncConsSumDetailComplsLabel;

		private Label TreatmentStageLabel;

		private Label UniqueMisIdLabel;

		private Label UniqueRemdIdLabel;

		/// <summary>
		/// An explicit cast, so a non-null data object of another type throws InvalidCastException
		/// instead of yielding null.
		/// </summary>
		private CDA_ONC_CONS_SUM_DETAIL CdaOncConsSumDetail
		{
			get
			{
				return (CDA_ONC_CONS_SUM_DETAIL)base.DataObjectAtPath;
			}
		}

		public CdaOncConsSumDetailForm()
		{
			// CustomInitControls dereferences the control fields, so it can only run after this
			// call has created them.
			InitializeComponent();
		}

		#region Overrides of AKUZForm

		/// <summary>
		/// Every editor gets its data path before Connect is called on it.
		/// </summary>
		protected override void CustomInitControls()
		{
			PerformedTreatmentDbcTextBox.SetDataPath(CDA_ONC_CONS_SUM_DETAIL.siaPerformedTreatment);
			Connect(PerformedTreatmentDbcTextBox);

			TreatmentBeginDateVCLibDateBox.SetDataPath(CDA_ONC_CONS_SUM_DETAIL.siaTreatmentBeginDate);
			Connect(TreatmentBeginDateVCLibDateBox);

			TreatmentEndDateVCLibDateBox.SetDataPath(CDA_ONC_CONS_SUM_DETAIL.siaTreatmentEndDate);
			Connect(TreatmentEndDateVCLibDateBox);

			EhrRusC43013VCLibLinkBox.SetDataPath(CDA_ONC_CONS_SUM_DETAIL.sipEhrRusC43013);
			Connect(EhrRusC43013VCLibLinkBox);

			CdaOncConsSumDetailComplsDbcListView2.SetDataPath(CDA_ONC_CONS_SUM_DETAIL.sicCdaOncConsSumDetailCompls);
			Connect(CdaOncConsSumDetailComplsDbcListView2);

			TreatmentStageAKUZNumBox.SetDataPath(CDA_ONC_CONS_SUM_DETAIL.siaTreatmentStage);
			Connect(TreatmentStageAKUZNumBox);

			UniqueMisIdDbcTextBox.SetDataPath(CDA_ONC_CONS_SUM_DETAIL.siaUniqueMisId);
			Connect(UniqueMisIdDbcTextBox);

			UniqueRemdIdDbcTextBox.SetDataPath(CDA_ONC_CONS_SUM_DETAIL.siaUniqueRemdId);
			Connect(UniqueRemdIdDbcTextBox);
		}

		#endregion

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Setup runs between BeginInit/EndInit on the inherited providers and inside
		/// SuspendLayout. The stage box spans 0 to 100: decimal(new int[]{100,0,0,0}) is 100 and
		/// decimal(new int[4]) is 0. Equal minimum and maximum sizes fix the form at 533x360.
		/// </summary>
		private void InitializeComponent()
		{
			components = new Container();
			PerformedTreatmentLabel = new Label();
			TreatmentBeginDateLabel = new Label();
			TreatmentEndDateLabel = new Label();
			EhrRusC43013Label = new Label();
			CdaOncConsSumDetailComplsLabel = new Label();
			TreatmentStageLabel = new Label();
			UniqueMisIdLabel = new Label();
			UniqueRemdIdLabel = new Label();
			PerformedTreatmentDbcTextBox = new DbcTextBox();
			TreatmentBeginDateVCLibDateBox = new VCLibDateBox();
			TreatmentEndDateVCLibDateBox = new VCLibDateBox();
			EhrRusC43013VCLibLinkBox = new VCLibLinkBox();
			CdaOncConsSumDetailComplsDbcListView2 = new DbcListView2();
			TreatmentStageAKUZNumBox = new AKUZNumBox();
			UniqueMisIdDbcTextBox = new DbcTextBox();
			UniqueRemdIdDbcTextBox = new DbcTextBox();
			((ISupportInitialize)errorProvider).BeginInit();
			((ISupportInitialize)presetProvider).BeginInit();
			((ISupportInitialize)helpProvider).BeginInit();
			SuspendLayout();
			PerformedTreatmentLabel.AutoSize = true;
			PerformedTreatmentLabel.BackColor = Color.Transparent;
			PerformedTreatmentLabel.Location = new Point(12, 13);
			PerformedTreatmentLabel.Name = "PerformedTreatmentLabel";
			PerformedTreatmentLabel.Size = new Size(178, 13);
			PerformedTreatmentLabel.TabIndex = 0;
			PerformedTreatmentLabel.Text = " Описание проведенного лечения";
			TreatmentBeginDateLabel.AutoSize = true;
			TreatmentBeginDateLabel.BackColor = Color.Transparent;
			TreatmentBeginDateLabel.Location = new Point(12, 106);
			TreatmentBeginDateLabel.Name = "TreatmentBeginDateLabel";
			TreatmentBeginDateLabel.Size = new Size(115, 13);
			TreatmentBeginDateLabel.TabIndex = 2;
			TreatmentBeginDateLabel.Text = "Дата начала лечения";
			TreatmentEndDateLabel.AutoSize = true;
			TreatmentEndDateLabel.BackColor = Color.Transparent;
			TreatmentEndDateLabel.Location = new Point(12, 132);
			TreatmentEndDateLabel.Name = "TreatmentEndDateLabel";
			TreatmentEndDateLabel.Size = new Size(133, 13);
			TreatmentEndDateLabel.TabIndex = 4;
			TreatmentEndDateLabel.Text = "Дата окончания лечения";
			EhrRusC43013Label.AutoSize = true;
			EhrRusC43013Label.BackColor = Color.Transparent;
			EhrRusC43013Label.Location = new Point(12, 158);
			EhrRusC43013Label.Name = "EhrRusC43013Label";
			EhrRusC43013Label.Size = new Size(176, 13);
			EhrRusC43013Label.TabIndex = 6;
			EhrRusC43013Label.Text = "Метод лечения онк. заболеваний";
			CdaOncConsSumDetailComplsLabel.AutoSize = true;
			CdaOncConsSumDetailComplsLabel.BackColor = Color.Transparent;
			CdaOncConsSumDetailComplsLabel.Location = new Point(12, 181);
			CdaOncConsSumDetailComplsLabel.Name = "CdaOncConsSumDetailComplsLabel";
			CdaOncConsSumDetailComplsLabel.Size = new Size(268, 13);
			CdaOncConsSumDetailComplsLabel.TabIndex = 8;
			CdaOncConsSumDetailComplsLabel.Text = "Осложнения лечения онкологических заболеваний";
			TreatmentStageLabel.AutoSize = true;
			TreatmentStageLabel.BackColor = Color.Transparent;
			TreatmentStageLabel.Location = new Point(344, 106);
			TreatmentStageLabel.Name = "TreatmentStageLabel";
			TreatmentStageLabel.Size = new Size(75, 13);
			TreatmentStageLabel.TabIndex = 10;
			TreatmentStageLabel.Text = "Этап лечения";
			UniqueMisIdLabel.AutoSize = true;
			UniqueMisIdLabel.BackColor = Color.Transparent;
			UniqueMisIdLabel.Location = new Point(12, 307);
			UniqueMisIdLabel.Name = "UniqueMisIdLabel";
			UniqueMisIdLabel.Size = new Size(245, 13);
			UniqueMisIdLabel.TabIndex = 12;
			UniqueMisIdLabel.Text = "Уникальный идентификатор документа в МИС";
			UniqueRemdIdLabel.AutoSize = true;
			UniqueRemdIdLabel.BackColor = Color.Transparent;
			UniqueRemdIdLabel.Location = new Point(12, 332);
			UniqueRemdIdLabel.Name = "UniqueRemdIdLabel";
			UniqueRemdIdLabel.Size = new Size(253, 13);
			UniqueRemdIdLabel.TabIndex = 14;
			UniqueRemdIdLabel.Text = "Уникальный идентификатор документа в РЭМД";
			PerformedTreatmentDbcTextBox.BorderStyle = BorderStyle.FixedSingle;
			PerformedTreatmentDbcTextBox.Location = new Point(213, 10);
			PerformedTreatmentDbcTextBox.Multiline = true;
			PerformedTreatmentDbcTextBox.Name = "PerformedTreatmentDbcTextBox";
			PerformedTreatmentDbcTextBox.Size = new Size(307, 87);
			PerformedTreatmentDbcTextBox.TabIndex = 1;
			TreatmentBeginDateVCLibDateBox.BorderStyle = BorderStyle.FixedSingle;
			TreatmentBeginDateVCLibDateBox.EditTextInShortDateFromat = true;
			TreatmentBeginDateVCLibDateBox.Location = new Point(213, 103);
			TreatmentBeginDateVCLibDateBox.Name = "TreatmentBeginDateVCLibDateBox";
			TreatmentBeginDateVCLibDateBox.Size = new Size(120, 20);
			TreatmentBeginDateVCLibDateBox.TabIndex = 3;
			TreatmentEndDateVCLibDateBox.BorderStyle = BorderStyle.FixedSingle;
			TreatmentEndDateVCLibDateBox.EditTextInShortDateFromat = true;
			TreatmentEndDateVCLibDateBox.Location = new Point(213, 129);
			TreatmentEndDateVCLibDateBox.Name = "TreatmentEndDateVCLibDateBox";
			TreatmentEndDateVCLibDateBox.Size = new Size(120, 20);
			TreatmentEndDateVCLibDateBox.TabIndex = 5;
			EhrRusC43013VCLibLinkBox.BorderStyle = BorderStyle.FixedSingle;
			EhrRusC43013VCLibLinkBox.EnteredText = "";
			EhrRusC43013VCLibLinkBox.Location = new Point(213, 155);
			EhrRusC43013VCLibLinkBox.Name = "EhrRusC43013VCLibLinkBox";
			EhrRusC43013VCLibLinkBox.Size = new Size(307, 20);
			EhrRusC43013VCLibLinkBox.TabIndex = 7;
			CdaOncConsSumDetailComplsDbcListView2.BorderStyle = BorderStyle.FixedSingle;
			CdaOncConsSumDetailComplsDbcListView2.CanOpenObjects = true;
			CdaOncConsSumDetailComplsDbcListView2.ForceReadOnly = false;
			CdaOncConsSumDetailComplsDbcListView2.FullRowSelect = true;
			CdaOncConsSumDetailComplsDbcListView2.GridLines = true;
			CdaOncConsSumDetailComplsDbcListView2.HideSelection = false;
			CdaOncConsSumDetailComplsDbcListView2.Location = new Point(15, 199);
			CdaOncConsSumDetailComplsDbcListView2.Name = "CdaOncConsSumDetailComplsDbcListView2";
			CdaOncConsSumDetailComplsDbcListView2.SelectedObject = null;
			CdaOncConsSumDetailComplsDbcListView2.ShowItemToolTips = true;
			CdaOncConsSumDetailComplsDbcListView2.Size = new Size(505, 99);
			CdaOncConsSumDetailComplsDbcListView2.StyleType = null;
			CdaOncConsSumDetailComplsDbcListView2.TabIndex = 9;
			CdaOncConsSumDetailComplsDbcListView2.UseCompatibleStateImageBehavior = false;
			CdaOncConsSumDetailComplsDbcListView2.View = View.Details;
			TreatmentStageAKUZNumBox.BorderStyle = BorderStyle.FixedSingle;
			TreatmentStageAKUZNumBox.Editing = false;
			TreatmentStageAKUZNumBox.Location = new Point(438, 103);
			TreatmentStageAKUZNumBox.MaxValue = new decimal(new int[]
			{
				100,
				0,
				0,
				0
			});
			TreatmentStageAKUZNumBox.MinValue = new decimal(new int[4]);
			TreatmentStageAKUZNumBox.Name = "TreatmentStageAKUZNumBox";
			TreatmentStageAKUZNumBox.Size = new Size(82, 20);
			TreatmentStageAKUZNumBox.TabIndex = 11;
			TreatmentStageAKUZNumBox.TextAlign = HorizontalAlignment.Left;
			UniqueMisIdDbcTextBox.BorderStyle = BorderStyle.FixedSingle;
			UniqueMisIdDbcTextBox.Location = new Point(296, 304);
			UniqueMisIdDbcTextBox.Name = "UniqueMisIdDbcTextBox";
			UniqueMisIdDbcTextBox.Size = new Size(224, 20);
			UniqueMisIdDbcTextBox.TabIndex = 13;
			UniqueRemdIdDbcTextBox.BorderStyle = BorderStyle.FixedSingle;
			UniqueRemdIdDbcTextBox.Location = new Point(296, 329);
			UniqueRemdIdDbcTextBox.Name = "UniqueRemdIdDbcTextBox";
			UniqueRemdIdDbcTextBox.Size = new Size(224, 20);
			UniqueRemdIdDbcTextBox.TabIndex = 15;
			AutoScaleMode = AutoScaleMode.None;
			BackgroundImage = (Resources.blueCDAFormFon);
			Controls.Add(PerformedTreatmentLabel);
			Controls.Add(PerformedTreatmentDbcTextBox);
			Controls.Add(TreatmentBeginDateLabel);
			Controls.Add(TreatmentBeginDateVCLibDateBox);
			Controls.Add(TreatmentEndDateLabel);
			Controls.Add(TreatmentEndDateVCLibDateBox);
			Controls.Add(EhrRusC43013Label);
			Controls.Add(EhrRusC43013VCLibLinkBox);
			Controls.Add(CdaOncConsSumDetailComplsLabel);
			Controls.Add(CdaOncConsSumDetailComplsDbcListView2);
			Controls.Add(TreatmentStageLabel);
			Controls.Add(TreatmentStageAKUZNumBox);
			Controls.Add(UniqueMisIdLabel);
			Controls.Add(UniqueMisIdDbcTextBox);
			Controls.Add(UniqueRemdIdLabel);
			Controls.Add(UniqueRemdIdDbcTextBox);
			FetchMode = FetchMode.Default;
			MaximumSize = new Size(533, 360);
			MinimumSize = new Size(533, 360);
			Name = "CdaOncConsSumDetailForm";
			Size = new Size(533, 360);
			((ISupportInitialize)errorProvider).EndInit();
			((ISupportInitialize)presetProvider).EndInit();
			((ISupportInitialize)helpProvider).EndInit();
			ResumeLayout(false);
			PerformLayout();
		}
	}
}
