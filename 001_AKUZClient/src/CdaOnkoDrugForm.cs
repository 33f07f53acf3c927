/*
 * Provides an editor panel for one CDA_ONKO_DRUG record. InitializeComponent creates and places
 * the labels and editing controls, and CustomInitControls binds every editing control to a field
 * of the record. Each control gets its data path first and is then passed to Connect. The record
 * itself is reached through DataObjectAtPath via the CdaOnkoDrug property.
 */
using System.Windows.Forms;

using PriteTra.UI;

using AKUZ.Entities;

namespace AKUZ.Client
{
	public class CdaOnkoDrugForm : AKUZDataForm
	{
		private System.ComponentModel.IContainer components = null;
		private VCLibLinkBox EhrRusDvl105VCLibLinkBox;
		private VCLibDateBox DateBeginVCLibDateBox;
		private VCLibDateBox DateEndVCLibDateBox;
		private VCLibLinkBox EhrRus2m69i03gtdVCLibLinkBox;
		/// <summary>
		/// Limited to the range 0 to 100 by MinValue and MaxValue in InitializeComponent; the
		/// decimal arrays there encode 0 and 100 with scale 0.
		/// </summary>
		private AKUZNumBox DosageAKUZNumBox;
		private VCLibLinkBox EhrRusS0JLHGTLBJVCLibLinkBox;
		private VCLibLinkBox EhrRus4qq6mu8anoVCLibLinkBox;
		private VCLibLinkBox EhrRusD4U765T5THVCLibLinkBox;
		private DbcTextBox QuantityDosageFormDbcTextBox;
		private DbcTextBox DosageAmountDbcTextBox;
		private DbcTextBox FrequencyAdmissionDbcTextBox;
		private VCLibDateBox StopDrugsDateTimeVCLibDateBox;
		private VCLibLinkBox EhrRusA4HN5A96VTVCLibLinkBox;
		private Label EhrRusDvl105Label;
		private Label DateBeginLabel;
		private Label DateEndLabel;
		private Label EhrRus2m69i03gtdLabel;
		private Label DosageLabel;
		private Label EhrRusS0JLHGTLBJLabel;
		private Label EhrRus4qq6mu8anoLabel;
		private Label EhrRusD4U765T5THLabel;
		private Label QuantityDosageFormLabel;
		private Label DosageAmountLabel;
		private Label FrequencyAdmissionLabel;
		private Label StopDrugsDateTimeLabel;
		private Label EhrRusA4HN5A96VTLabel;
		/// <summary>
		/// Holds the stop-date box, the stop-reason lookup and their labels, so their Location
		/// values are relative to the group box rather than to the form.
		/// </summary>
		private GroupBox groupBox1;

		/// <summary>
		/// The explicit cast throws InvalidCastException if the bound object is of another type; a
		/// null object yields null.
		/// </summary>
		private CDA_ONKO_DRUG CdaOnkoDrug { get { return (CDA_ONKO_DRUG)DataObjectAtPath; } }

		public CdaOnkoDrugForm()
		{
			// The control fields stay null until this runs, so CustomInitControls depends on it
			// having run first.
			InitializeComponent();
		}

		protected override void CustomInitControls()
		{
			// Инициализация свойств, отвечающих за работу с данными.
			EhrRusDvl105VCLibLinkBox.SetDataPath(CDA_ONKO_DRUG.sipEhrRusDvl105);
			Connect(EhrRusDvl105VCLibLinkBox);

			DateBeginVCLibDateBox.SetDataPath(CDA_ONKO_DRUG.siaDateBegin);
			Connect(DateBeginVCLibDateBox);

			DateEndVCLibDateBox.SetDataPath(CDA_ONKO_DRUG.siaDateEnd);
			Connect(DateEndVCLibDateBox);

			EhrRus2m69i03gtdVCLibLinkBox.SetDataPath(CDA_ONKO_DRUG.sipEhrRus2m69i03gtd);
			Connect(EhrRus2m69i03gtdVCLibLinkBox);

			DosageAKUZNumBox.SetDataPath(CDA_ONKO_DRUG.siaDosage);
			Connect(DosageAKUZNumBox);

			EhrRusS0JLHGTLBJVCLibLinkBox.SetDataPath(CDA_ONKO_DRUG.sipEhrRusS0JLHGTLBJ);
			Connect(EhrRusS0JLHGTLBJVCLibLinkBox);

			EhrRus4qq6mu8anoVCLibLinkBox.SetDataPath(CDA_ONKO_DRUG.sipEhrRus4qq6mu8ano);
			Connect(EhrRus4qq6mu8anoVCLibLinkBox);

			EhrRusD4U765T5THVCLibLinkBox.SetDataPath(CDA_ONKO_DRUG.sipEhrRusD4U765T5TH);
			Connect(EhrRusD4U765T5THVCLibLinkBox);

			QuantityDosageFormDbcTextBox.SetDataPath(CDA_ONKO_DRUG.siaQuantityDosageForm);
			Connect(QuantityDosageFormDbcTextBox);

			DosageAmountDbcTextBox.SetDataPath(CDA_ONKO_DRUG.siaDosageAmount);
			Connect(DosageAmountDbcTextBox);

			FrequencyAdmissionDbcTextBox.SetDataPath(CDA_ONKO_DRUG.siaFrequencyAdmission);
			Connect(FrequencyAdmissionDbcTextBox);

			StopDrugsDateTimeVCLibDateBox.SetDataPath(CDA_ONKO_DRUG.siaStopDrugsDateTime);
			Connect(StopDrugsDateTimeVCLibDateBox);

			EhrRusA4HN5A96VTVCLibLinkBox.SetDataPath(CDA_ONKO_DRUG.sipEhrRusA4HN5A96VT);
			Connect(EhrRusA4HN5A96VTVCLibLinkBox);
		}

		/// <summary>
		/// The container is disposed only on an explicit Dispose and only if it exists;
		/// base.Dispose runs in both cases.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if(disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Equal MinimumSize and MaximumSize pin the panel at 409 by 311.
		/// </summary>
		private void InitializeComponent()
		{
			this.EhrRusDvl105Label = new System.Windows.Forms.Label();
			this.DateBeginLabel = new System.Windows.Forms.Label();
			this.DateEndLabel = new System.Windows.Forms.Label();
			this.EhrRus2m69i03gtdLabel = new System.Windows.Forms.Label();
			this.DosageLabel = new System.Windows.Forms.Label();
			this.EhrRusS0JLHGTLBJLabel = new System.Windows.Forms.Label();
			this.EhrRus4qq6mu8anoLabel = new System.Windows.Forms.Label();
			this.EhrRusD4U765T5THLabel = new System.Windows.Forms.Label();
			this.QuantityDosageFormLabel = new System.Windows.Forms.Label();
			this.DosageAmountLabel = new System.Windows.Forms.Label();
			this.FrequencyAdmissionLabel = new System.Windows.Forms.Label();
			this.StopDrugsDateTimeLabel = new System.Windows.Forms.Label();
			this.EhrRusA4HN5A96VTLabel = new System.Windows.Forms.Label();
			this.EhrRusDvl105VCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.DateBeginVCLibDateBox = new PriteTra.UI.VCLibDateBox();
			this.DateEndVCLibDateBox = new PriteTra.UI.VCLibDateBox();
			this.EhrRus2m69i03gtdVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.DosageAKUZNumBox = new PriteTra.UI.AKUZNumBox();
			this.EhrRusS0JLHGTLBJVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.EhrRus4qq6mu8anoVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.EhrRusD4U765T5THVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.QuantityDosageFormDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.DosageAmountDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.FrequencyAdmissionDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.StopDrugsDateTimeVCLibDateBox = new PriteTra.UI.VCLibDateBox();
			this.EhrRusA4HN5A96VTVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			this.groupBox1.SuspendLayout();
			this.SuspendLayout();
			//
			// EhrRusDvl105Label
			//
			this.EhrRusDvl105Label.AutoSize = true;
			this.EhrRusDvl105Label.Location = new System.Drawing.Point(9, 6);
			this.EhrRusDvl105Label.Name = "EhrRusDvl105Label";
			this.EhrRusDvl105Label.Size = new System.Drawing.Size(32, 13);
			this.EhrRusDvl105Label.TabIndex = 0;
			this.EhrRusDvl105Label.Text = "МНН";
			//
			// DateBeginLabel
			//
			this.DateBeginLabel.AutoSize = true;
			this.DateBeginLabel.Location = new System.Drawing.Point(9, 31);
			this.DateBeginLabel.Name = "DateBeginLabel";
			this.DateBeginLabel.Size = new System.Drawing.Size(42, 13);
			this.DateBeginLabel.TabIndex = 2;
			this.DateBeginLabel.Text = "Дата с";
			//
			// DateEndLabel
			//
			this.DateEndLabel.AutoSize = true;
			this.DateEndLabel.Location = new System.Drawing.Point(223, 31);
			this.DateEndLabel.Name = "DateEndLabel";
			this.DateEndLabel.Size = new System.Drawing.Size(48, 13);
			this.DateEndLabel.TabIndex = 4;
			this.DateEndLabel.Text = "Дата по";
			//
			// EhrRus2m69i03gtdLabel
			//
			this.EhrRus2m69i03gtdLabel.AutoSize = true;
			this.EhrRus2m69i03gtdLabel.Location = new System.Drawing.Point(9, 58);
			this.EhrRus2m69i03gtdLabel.Name = "EhrRus2m69i03gtdLabel";
			this.EhrRus2m69i03gtdLabel.Size = new System.Drawing.Size(29, 13);
			this.EhrRus2m69i03gtdLabel.TabIndex = 6;
			this.EhrRus2m69i03gtdLabel.Text = "ТРН";
			//
			// DosageLabel
			//
			this.DosageLabel.AutoSize = true;
			this.DosageLabel.Location = new System.Drawing.Point(9, 84);
			this.DosageLabel.Name = "DosageLabel";
			this.DosageLabel.Size = new System.Drawing.Size(64, 13);
			this.DosageLabel.TabIndex = 8;
			this.DosageLabel.Text = "Дозировка";
			//
			// EhrRusS0JLHGTLBJLabel
			//
			this.EhrRusS0JLHGTLBJLabel.AutoSize = true;
			this.EhrRusS0JLHGTLBJLabel.Location = new System.Drawing.Point(203, 84);
			this.EhrRusS0JLHGTLBJLabel.Name = "EhrRusS0JLHGTLBJLabel";
			this.EhrRusS0JLHGTLBJLabel.Size = new System.Drawing.Size(48, 13);
			this.EhrRusS0JLHGTLBJLabel.TabIndex = 10;
			this.EhrRusS0JLHGTLBJLabel.Text = "ед. изм.";
			//
			// EhrRus4qq6mu8anoLabel
			//
			this.EhrRus4qq6mu8anoLabel.AutoSize = true;
			this.EhrRus4qq6mu8anoLabel.Location = new System.Drawing.Point(9, 110);
			this.EhrRus4qq6mu8anoLabel.Name = "EhrRus4qq6mu8anoLabel";
			this.EhrRus4qq6mu8anoLabel.Size = new System.Drawing.Size(67, 13);
			this.EhrRus4qq6mu8anoLabel.TabIndex = 12;
			this.EhrRus4qq6mu8anoLabel.Text = "Лек. форма";
			//
			// EhrRusD4U765T5THLabel
			//
			this.EhrRusD4U765T5THLabel.AutoSize = true;
			this.EhrRusD4U765T5THLabel.Location = new System.Drawing.Point(9, 136);
			this.EhrRusD4U765T5THLabel.Name = "EhrRusD4U765T5THLabel";
			this.EhrRusD4U765T5THLabel.Size = new System.Drawing.Size(82, 13);
			this.EhrRusD4U765T5THLabel.TabIndex = 14;
			this.EhrRusD4U765T5THLabel.Text = "Путь введения";
			//
			// QuantityDosageFormLabel
			//
			this.QuantityDosageFormLabel.AutoSize = true;
			this.QuantityDosageFormLabel.Location = new System.Drawing.Point(9, 162);
			this.QuantityDosageFormLabel.Name = "QuantityDosageFormLabel";
			this.QuantityDosageFormLabel.Size = new System.Drawing.Size(166, 13);
			this.QuantityDosageFormLabel.TabIndex = 16;
			this.QuantityDosageFormLabel.Text = "Общее количество лек. формы";
			//
			// DosageAmountLabel
			//
			this.DosageAmountLabel.AutoSize = true;
			this.DosageAmountLabel.Location = new System.Drawing.Point(9, 188);
			this.DosageAmountLabel.Name = "DosageAmountLabel";
			this.DosageAmountLabel.Size = new System.Drawing.Size(34, 13);
			this.DosageAmountLabel.TabIndex = 18;
			this.DosageAmountLabel.Text = "Доза";
			//
			// FrequencyAdmissionLabel
			//
			this.FrequencyAdmissionLabel.AutoSize = true;
			this.FrequencyAdmissionLabel.Location = new System.Drawing.Point(9, 214);
			this.FrequencyAdmissionLabel.Name = "FrequencyAdmissionLabel";
			this.FrequencyAdmissionLabel.Size = new System.Drawing.Size(126, 13);
			this.FrequencyAdmissionLabel.TabIndex = 20;
			this.FrequencyAdmissionLabel.Text = "Периодичность приема";
			//
			// StopDrugsDateTimeLabel
			//
			this.StopDrugsDateTimeLabel.AutoSize = true;
			this.StopDrugsDateTimeLabel.Location = new System.Drawing.Point(6, 48);
			this.StopDrugsDateTimeLabel.Name = "StopDrugsDateTimeLabel";
			this.StopDrugsDateTimeLabel.Size = new System.Drawing.Size(119, 13);
			this.StopDrugsDateTimeLabel.TabIndex = 2;
			this.StopDrugsDateTimeLabel.Text = "Дата и время отмены";
			//
			// EhrRusA4HN5A96VTLabel
			//
			this.EhrRusA4HN5A96VTLabel.AutoSize = true;
			this.EhrRusA4HN5A96VTLabel.Location = new System.Drawing.Point(6, 22);
			this.EhrRusA4HN5A96VTLabel.Name = "EhrRusA4HN5A96VTLabel";
			this.EhrRusA4HN5A96VTLabel.Size = new System.Drawing.Size(94, 13);
			this.EhrRusA4HN5A96VTLabel.TabIndex = 0;
			this.EhrRusA4HN5A96VTLabel.Text = "Причины отмены";
			//
			// EhrRusDvl105VCLibLinkBox
			//
			this.EhrRusDvl105VCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.EhrRusDvl105VCLibLinkBox.EnteredText = "";
			this.EhrRusDvl105VCLibLinkBox.Location = new System.Drawing.Point(97, 3);
			this.EhrRusDvl105VCLibLinkBox.Name = "EhrRusDvl105VCLibLinkBox";
			this.EhrRusDvl105VCLibLinkBox.Size = new System.Drawing.Size(303, 20);
			this.EhrRusDvl105VCLibLinkBox.TabIndex = 1;
			//
			// DateBeginVCLibDateBox
			//
			this.DateBeginVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.DateBeginVCLibDateBox.EditTextInShortDateFromat = true;
			this.DateBeginVCLibDateBox.Location = new System.Drawing.Point(97, 29);
			this.DateBeginVCLibDateBox.Name = "DateBeginVCLibDateBox";
			this.DateBeginVCLibDateBox.Size = new System.Drawing.Size(120, 20);
			this.DateBeginVCLibDateBox.TabIndex = 3;
			//
			// DateEndVCLibDateBox
			//
			this.DateEndVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.DateEndVCLibDateBox.EditTextInShortDateFromat = true;
			this.DateEndVCLibDateBox.Location = new System.Drawing.Point(280, 29);
			this.DateEndVCLibDateBox.Name = "DateEndVCLibDateBox";
			this.DateEndVCLibDateBox.Size = new System.Drawing.Size(120, 20);
			this.DateEndVCLibDateBox.TabIndex = 5;
			//
			// EhrRus2m69i03gtdVCLibLinkBox
			//
			this.EhrRus2m69i03gtdVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.EhrRus2m69i03gtdVCLibLinkBox.EnteredText = "";
			this.EhrRus2m69i03gtdVCLibLinkBox.Location = new System.Drawing.Point(97, 55);
			this.EhrRus2m69i03gtdVCLibLinkBox.Name = "EhrRus2m69i03gtdVCLibLinkBox";
			this.EhrRus2m69i03gtdVCLibLinkBox.Size = new System.Drawing.Size(303, 20);
			this.EhrRus2m69i03gtdVCLibLinkBox.TabIndex = 7;
			//
			// DosageAKUZNumBox
			//
			this.DosageAKUZNumBox.Editing = false;
			this.DosageAKUZNumBox.Location = new System.Drawing.Point(97, 81);
			this.DosageAKUZNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
			this.DosageAKUZNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.DosageAKUZNumBox.Name = "DosageAKUZNumBox";
			this.DosageAKUZNumBox.Size = new System.Drawing.Size(100, 20);
			this.DosageAKUZNumBox.TabIndex = 9;
			//
			// EhrRusS0JLHGTLBJVCLibLinkBox
			//
			this.EhrRusS0JLHGTLBJVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.EhrRusS0JLHGTLBJVCLibLinkBox.EnteredText = "";
			this.EhrRusS0JLHGTLBJVCLibLinkBox.Location = new System.Drawing.Point(257, 81);
			this.EhrRusS0JLHGTLBJVCLibLinkBox.Name = "EhrRusS0JLHGTLBJVCLibLinkBox";
			this.EhrRusS0JLHGTLBJVCLibLinkBox.Size = new System.Drawing.Size(143, 20);
			this.EhrRusS0JLHGTLBJVCLibLinkBox.TabIndex = 11;
			//
			// EhrRus4qq6mu8anoVCLibLinkBox
			//
			this.EhrRus4qq6mu8anoVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.EhrRus4qq6mu8anoVCLibLinkBox.EnteredText = "";
			this.EhrRus4qq6mu8anoVCLibLinkBox.Location = new System.Drawing.Point(97, 107);
			this.EhrRus4qq6mu8anoVCLibLinkBox.Name = "EhrRus4qq6mu8anoVCLibLinkBox";
			this.EhrRus4qq6mu8anoVCLibLinkBox.Size = new System.Drawing.Size(303, 20);
			this.EhrRus4qq6mu8anoVCLibLinkBox.TabIndex = 13;
			//
			// EhrRusD4U765T5THVCLibLinkBox
			//
			this.EhrRusD4U765T5THVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.EhrRusD4U765T5THVCLibLinkBox.EnteredText = "";
			this.EhrRusD4U765T5THVCLibLinkBox.Location = new System.Drawing.Point(97, 133);
			this.EhrRusD4U765T5THVCLibLinkBox.Name = "EhrRusD4U765T5THVCLibLinkBox";
			this.EhrRusD4U765T5THVCLibLinkBox.Size = new System.Drawing.Size(303, 20);
			this.EhrRusD4U765T5THVCLibLinkBox.TabIndex = 15;
			//
			// QuantityDosageFormDbcTextBox
			//
			this.QuantityDosageFormDbcTextBox.Location = new System.Drawing.Point(178, 159);
			this.QuantityDosageFormDbcTextBox.Name = "QuantityDosageFormDbcTextBox";
			this.QuantityDosageFormDbcTextBox.Size = new System.Drawing.Size(222, 20);
			this.QuantityDosageFormDbcTextBox.TabIndex = 17;
			//
			// DosageAmountDbcTextBox
			//
			this.DosageAmountDbcTextBox.Location = new System.Drawing.Point(178, 185);
			this.DosageAmountDbcTextBox.Name = "DosageAmountDbcTextBox";
			this.DosageAmountDbcTextBox.Size = new System.Drawing.Size(222, 20);
			this.DosageAmountDbcTextBox.TabIndex = 19;
			//
			// FrequencyAdmissionDbcTextBox
			//
			this.FrequencyAdmissionDbcTextBox.Location = new System.Drawing.Point(178, 211);
			this.FrequencyAdmissionDbcTextBox.Name = "FrequencyAdmissionDbcTextBox";
			this.FrequencyAdmissionDbcTextBox.Size = new System.Drawing.Size(222, 20);
			this.FrequencyAdmissionDbcTextBox.TabIndex = 21;
			//
			// StopDrugsDateTimeVCLibDateBox
			//
			this.StopDrugsDateTimeVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.StopDrugsDateTimeVCLibDateBox.EditTextInShortDateFromat = true;
			this.StopDrugsDateTimeVCLibDateBox.Location = new System.Drawing.Point(175, 45);
			this.StopDrugsDateTimeVCLibDateBox.Name = "StopDrugsDateTimeVCLibDateBox";
			this.StopDrugsDateTimeVCLibDateBox.Size = new System.Drawing.Size(118, 20);
			this.StopDrugsDateTimeVCLibDateBox.TabIndex = 3;
			//
			// EhrRusA4HN5A96VTVCLibLinkBox
			//
			this.EhrRusA4HN5A96VTVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.EhrRusA4HN5A96VTVCLibLinkBox.EnteredText = "";
			this.EhrRusA4HN5A96VTVCLibLinkBox.Location = new System.Drawing.Point(175, 19);
			this.EhrRusA4HN5A96VTVCLibLinkBox.Name = "EhrRusA4HN5A96VTVCLibLinkBox";
			this.EhrRusA4HN5A96VTVCLibLinkBox.Size = new System.Drawing.Size(222, 20);
			this.EhrRusA4HN5A96VTVCLibLinkBox.TabIndex = 1;
			//
			// groupBox1
			//
			this.groupBox1.Controls.Add(this.StopDrugsDateTimeVCLibDateBox);
			this.groupBox1.Controls.Add(this.EhrRusA4HN5A96VTVCLibLinkBox);
			this.groupBox1.Controls.Add(this.EhrRusA4HN5A96VTLabel);
			this.groupBox1.Controls.Add(this.StopDrugsDateTimeLabel);
			this.groupBox1.Location = new System.Drawing.Point(3, 237);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(403, 71);
			this.groupBox1.TabIndex = 22;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = " Отмена лекарственного средства";
			//
			// CdaOnkoDrugForm
			//
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.Transparent;
			this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
			this.Controls.Add(this.EhrRusDvl105VCLibLinkBox);
			this.Controls.Add(this.DateEndVCLibDateBox);
			this.Controls.Add(this.DateBeginVCLibDateBox);
			this.Controls.Add(this.EhrRus2m69i03gtdVCLibLinkBox);
			this.Controls.Add(this.EhrRusS0JLHGTLBJVCLibLinkBox);
			this.Controls.Add(this.DosageAKUZNumBox);
			this.Controls.Add(this.EhrRus4qq6mu8anoVCLibLinkBox);
			this.Controls.Add(this.EhrRusD4U765T5THVCLibLinkBox);
			this.Controls.Add(this.QuantityDosageFormDbcTextBox);
			this.Controls.Add(this.DosageAmountDbcTextBox);
			this.Controls.Add(this.FrequencyAdmissionDbcTextBox);
			this.Controls.Add(this.groupBox1);
			this.Controls.Add(this.EhrRusDvl105Label);
			this.Controls.Add(this.DateBeginLabel);
			this.Controls.Add(this.DateEndLabel);
			this.Controls.Add(this.EhrRus2m69i03gtdLabel);
			this.Controls.Add(this.DosageLabel);
			this.Controls.Add(this.EhrRusS0JLHGTLBJLabel);
			this.Controls.Add(this.EhrRus4qq6mu8anoLabel);
			this.Controls.Add(this.EhrRusD4U765T5THLabel);
			this.Controls.Add(this.QuantityDosageFormLabel);
			this.Controls.Add(this.DosageAmountLabel);
			this.Controls.Add(this.FrequencyAdmissionLabel);
			this.FetchMode = PriteTra.UI.FetchMode.Default;
			this.MaximumSize = new System.Drawing.Size(409, 311);
			this.MinimumSize = new System.Drawing.Size(409, 311);
			this.Name = "CdaOnkoDrugForm";
			this.Size = new System.Drawing.Size(409, 311);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
	}
}
