/*
 * Edits one pulmonology ambulance movement card, the object at the form's data path. It covers
 * record dates, body measurements, lab values, drugs, examinations and CT records.
 * CustomInitControls binds every editor to an attribute path of the card and connects it to the
 * form. The edit handlers keep derived values in step: body mass index follows height and weight,
 * and the other-drugs text box follows the AnotherDrug flag. Thrombolysis assessments and new CT
 * records are edited in child forms on a copy or a new instance. A result is merged back and the
 * form is marked dirty only when the child form returns an object.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;

using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Expression;
using PriteTra.Processes.UI;
using PriteTra.UI.Common;
using PriteTra.UI;
using PriteTra.Controls.ObjectList;

using AKUZ.Entities;
using VCLib.SDProcessing;

namespace AKUZ.Client
{
	public class PulmoAmbulanceMovementCardForm : AKUZDataForm
	{
		/// <summary>
		/// Holds designer-created components; Dispose releases it before the base form is disposed.
		/// </summary>
		private System.ComponentModel.IContainer components;
		private PriteTra.UI.VCLibDateBox RecordDateVCLibDateBox;
		private PriteTra.UI.VCLibDateBox IllnessDateVCLibDateBox;
		private PriteTra.UI.DbcBitCheckedListBox ConcomitantConditionsDbcBitCheckedListBox;
		private PriteTra.UI.DbcBitCheckedListBox PastIllnessesDbcBitCheckedListBox;
		private PriteTra.UI.VCLibDateBox DispDateVCLibDateBox;
		private PriteTra.UI.AKUZNumBox BodyMassIndexAKUZNumBox;
		private PriteTra.UI.AKUZNumBox HeghtAKUZNumBox;
		private PriteTra.UI.AKUZNumBox WeightAKUZNumBox;
		private PriteTra.UI.DbcBitCheckedListBox DrugsDbcBitCheckedListBox;
		private PriteTra.UI.DbcTextBox AnotherDrugsDbcTextBox;
		private PriteTra.UI.DbcComboBoxTbl LowWeightHeparinsAnticoagulationTherapyDbcComboBoxTbl;
		private PriteTra.UI.DbcListView2 PulmoExaminationsDbcListView2;
		private PriteTra.UI.DbcComboBoxTbl DirectedToRehabilitationDbcComboBoxTbl;
		private PriteTra.UI.AKUZNumBox FibrinogenAKUZNumBox;
		private PriteTra.UI.AKUZNumBox DDimerAKUZNumBox;
		private PriteTra.UI.AKUZNumBox CReactiveProteinLevelAKUZNumBox;
		private PriteTra.UI.VCLibLinkBox CreatedPostVCLibLinkBox;
		private PriteTra.UI.AKUZNumBox ThrombolysisPointSumAKUZNumBox;
		private System.Windows.Forms.Label RecordDateLabel;
		private System.Windows.Forms.Label IllnessDateLabel;
		private System.Windows.Forms.Label DispDateLabel;
		private System.Windows.Forms.Label HeghtLabel;
		private System.Windows.Forms.Label WeightLabel;
		private System.Windows.Forms.Label LowWeightHeparinsAnticoagulationTherapyLabel;
		private System.Windows.Forms.Label DirectedToRehabilitationLabel;
		private System.Windows.Forms.Label FibrinogenLabel;
		private System.Windows.Forms.Label DDimerLabel;
		private System.Windows.Forms.Label CReactiveProteinLevelLabel;
		private System.Windows.Forms.Label CreatedPostLabel;
		private System.Windows.Forms.GroupBox StateGroupBox;
		private System.Windows.Forms.GroupBox BodyMassIndexGroupBox;
		private System.Windows.Forms.GroupBox ConcomitantConditionsGroupBox;
		private System.Windows.Forms.GroupBox PastIllnessesGroupBox;
		private System.Windows.Forms.GroupBox DrugsGroupBox;
		private System.Windows.Forms.GroupBox PulmoExaminationsGroupBox;
		private System.Windows.Forms.GroupBox BaseDataGroupBox;
		private System.Windows.Forms.LinkLabel FillLinkLabel;
		private System.Windows.Forms.Label ThrombolysisPointSumLabel;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.GroupBox PulmoComputerTomographysGroupBox;
		private PriteTra.UI.VCLibListView PulmoComputerTomographysDbcListView2;
		private System.Windows.Forms.ColumnHeader DateColumn;
		private System.Windows.Forms.ColumnHeader StateColumn;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label label2;

		#region Properties

		/// <summary>
		/// Casts the form's bound object to the card type; every handler and RefreshData reads the
		/// card through this property.
		/// </summary>
		private PULMO_AMBULANCE_MOVEMENT_CARD PulmoAmbulanceMovementCard
		{
			get { return (PULMO_AMBULANCE_MOVEMENT_CARD)DataObjectAtPath; }
		}
		#endregion

		public PulmoAmbulanceMovementCardForm()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Each editor first gets its attribute path and then is passed to Connect, so the base
		/// form can load and save that attribute through it.
		/// </summary>
		protected override void CustomInitControls()
		{
			RecordDateVCLibDateBox.SetDataPath(PULMO_AMBULANCE_MOVEMENT_CARD.siaRecordDate);
			Connect(RecordDateVCLibDateBox);
			IllnessDateVCLibDateBox.SetDataPath(PULMO_AMBULANCE_MOVEMENT_CARD.siaIllnessDate);
			Connect(IllnessDateVCLibDateBox);
			ConcomitantConditionsDbcBitCheckedListBox.SetDataPath(PULMO_AMBULANCE_MOVEMENT_CARD.sichConcomitantConditions);
			Connect(ConcomitantConditionsDbcBitCheckedListBox);
			PastIllnessesDbcBitCheckedListBox.SetDataPath(PULMO_AMBULANCE_MOVEMENT_CARD.sichPastIllnesses);
			Connect(PastIllnessesDbcBitCheckedListBox);
			DispDateVCLibDateBox.SetDataPath(PULMO_AMBULANCE_MOVEMENT_CARD.siaDispDate);
			Connect(DispDateVCLibDateBox);
			BodyMassIndexAKUZNumBox.SetDataPath(PULMO_AMBULANCE_MOVEMENT_CARD.siaBodyMassIndex);
			Connect(BodyMassIndexAKUZNumBox);
			HeghtAKUZNumBox.SetDataPath(PULMO_AMBULANCE_MOVEMENT_CARD.siaHeght);
			Connect(HeghtAKUZNumBox);
			WeightAKUZNumBox.SetDataPath(PULMO_AMBULANCE_MOVEMENT_CARD.siaWeight);
			Connect(WeightAKUZNumBox);
			DrugsDbcBitCheckedListBox.SetDataPath(PULMO_AMBULANCE_MOVEMENT_CARD.sichDrugs);
			Connect(DrugsDbcBitCheckedListBox);
			AnotherDrugsDbcTextBox.SetDataPath(PULMO_AMBULANCE_MOVEMENT_CARD.siaAnotherDrugs);
			Connect(AnotherDrugsDbcTextBox);
			LowWeightHeparinsAnticoagulationTherapyDbcComboBoxTbl.SetDataPath(PULMO_AMBULANCE_MOVEMENT_CARD.sichLowWeightHeparinsAnticoagulationTherapy);
			Connect(LowWeightHeparinsAnticoagulationTherapyDbcComboBoxTbl);
			// The examinations list is bound to the whole collection attribute, wrapped in a Path
			// rather than given as a single attribute.
			PulmoExaminationsDbcListView2.SetDataPath(new Path(PULMO_AMBULANCE_MOVEMENT_CARD.sicPulmoExaminations));
			Connect(PulmoExaminationsDbcListView2);
			DirectedToRehabilitationDbcComboBoxTbl.SetDataPath(PULMO_AMBULANCE_MOVEMENT_CARD.sichDirectedToRehabilitation);
			Connect(DirectedToRehabilitationDbcComboBoxTbl);
			FibrinogenAKUZNumBox.SetDataPath(PULMO_AMBULANCE_MOVEMENT_CARD.siaFibrinogen);
			Connect(FibrinogenAKUZNumBox);
			DDimerAKUZNumBox.SetDataPath(PULMO_AMBULANCE_MOVEMENT_CARD.siaDDimer);
			Connect(DDimerAKUZNumBox);
			CReactiveProteinLevelAKUZNumBox.SetDataPath(PULMO_AMBULANCE_MOVEMENT_CARD.siaCReactiveProteinLevel);
			Connect(CReactiveProteinLevelAKUZNumBox);
			CreatedPostVCLibLinkBox.SetDataPath(PULMO_AMBULANCE_MOVEMENT_CARD.sipCreatedPost);
			Connect(CreatedPostVCLibLinkBox);
			ThrombolysisPointSumAKUZNumBox.SetDataPath(PULMO_AMBULANCE_MOVEMENT_CARD.siaThrombolysisPointSum);
			Connect(ThrombolysisPointSumAKUZNumBox);
			// The CT list shows only records of the CT type from the registry's PulmoRecords
			// collection, reached through the card's registry link. Deletion uses the same
			// collection without the type step.
			PulmoComputerTomographysDbcListView2.SetDataPath(new Path(PULMO_AMBULANCE_MOVEMENT_CARD.sipPulmoRegistry, PULMO_REGISTRY.sicPulmoRecords, new StepAs("AKUZ.PULMO_COMPUTER_TOMOGRAPHY")));
			PulmoComputerTomographysDbcListView2.SetDataPathForDelete(new Path(PULMO_AMBULANCE_MOVEMENT_CARD.sipPulmoRegistry, PULMO_REGISTRY.sicPulmoRecords));
			// Two columns are shown per CT row, record date and lung lesion degree, matching the
			// two designer columns DateColumn and StateColumn.
			PathsList attributes = new PathsList();
			attributes.Add(new Path(PULMO_RECORD.siaRecordDate));
			attributes.Add(new Path(PULMO_COMPUTER_TOMOGRAPHY.siaCTLungLesion));
			PulmoComputerTomographysDbcListView2.Attributes = attributes;
			Connect(PulmoComputerTomographysDbcListView2);
		}
		
		/// <summary>
		/// Adds the registry's FIO and BirthDay and the linked thrombolysis point sum to the base
		/// required paths; fillThrombolysis reads the first two through PulmoRegistry.
		/// </summary>
		public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
		{
			PathsCollection pc = base.GetRequiredAttributes(context);
			pc.Add(new Path(PULMO_AMBULANCE_MOVEMENT_CARD.sipPulmoRegistry, PULMO_REGISTRY.siaFIO));
			pc.Add(new Path(PULMO_AMBULANCE_MOVEMENT_CARD.sipPulmoRegistry, PULMO_REGISTRY.siaBirthDay));
			pc.Add(new Path(PULMO_AMBULANCE_MOVEMENT_CARD.silThrombolysis, THROMBOLYSIS.siaPointSum));
			return pc;
		}

		/// <summary>
		/// Re-applies the other-drugs enabled state after every refresh, because the designer sets
		/// no initial state for that box.
		/// </summary>
		public override void RefreshData()
		{
			base.RefreshData();

			AnotherDrugsDbcTextBox.Enabled = PulmoAmbulanceMovementCard.AnotherDrug;
		}

		#region Events

		/// <summary>
		/// Opens the thrombolysis assessment form. If the card already links one, a clone is edited
		/// and merged back into the existing object on acceptance. Otherwise a new instance is
		/// created, linked to the card and, once accepted, assigned to it. In both cases a null
		/// result from the form leaves the card untouched. An accepted result copies its point sum
		/// into the card's own ThrombolysisPointSum attribute.
		/// </summary>
		private void FillLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			if (PulmoAmbulanceMovementCard.Thrombolysis != null)
			{
				// Editing a clone means cancelling the child form does not alter the card's linked
				// assessment.
				THROMBOLYSIS thromb = (THROMBOLYSIS)PulmoAmbulanceMovementCard.Thrombolysis.Clone();
				bool isAmbulance = PulmoClientModule.IsAmbulance;
				fillThrombolysis(thromb);
				// Only this branch passes the ambulance flag to the child form; the new-instance
				// branch does not.
				thromb = OpenFormProcess.Run(thromb, true, Context, this, new Path(PULMO_AMBULANCE_MOVEMENT_CARD.silThrombolysis), isAmbulance) as THROMBOLYSIS;
				if (thromb != null)
				{
					PulmoAmbulanceMovementCard.Thrombolysis.MergeFrom(thromb);
					PulmoAmbulanceMovementCard.ThrombolysisPointSum.Value = (int)thromb.GetAttribute(THROMBOLYSIS.siaPointSum);
					// SetDirty is needed because the change was made in code, not through a
					// connected control; only the point-sum box is refreshed.
					SetDirty();
					ThrombolysisPointSumAKUZNumBox.RefreshData();
				}
			}
			else
			{
				// The new assessment is created in the card's own apartment so it can be assigned
				// to the card afterwards.
				THROMBOLYSIS thromb = (THROMBOLYSIS)PulmoAmbulanceMovementCard.Apartment.GetInstance("AKUZ.THROMBOLYSIS", true);
				thromb.PulmoAmbulanceMovementCard = PulmoAmbulanceMovementCard;
				fillThrombolysis(thromb);
				thromb = OpenFormProcess.Run(thromb, true, Context, this, new Path(PULMO_AMBULANCE_MOVEMENT_CARD.silThrombolysis)) as THROMBOLYSIS;
				if (thromb != null)
				{
					PulmoAmbulanceMovementCard.Thrombolysis = thromb;
					PulmoAmbulanceMovementCard.ThrombolysisPointSum.Value = (int)thromb.GetAttribute(THROMBOLYSIS.siaPointSum);
					SetDirty();
					ThrombolysisPointSumAKUZNumBox.RefreshData();
				}
			}
		}

		/// <summary>
		/// Pre-fills an assessment from the card and its registry. Null source values are skipped,
		/// so whatever the target already holds stays. FIO and the registry are read
		/// unconditionally.
		/// </summary>
		private void fillThrombolysis(THROMBOLYSIS obj)
		{
			if (!PulmoAmbulanceMovementCard.Weight.IsNull)
				obj.Weight.Value = PulmoAmbulanceMovementCard.Weight.Value;
			// The card holds the height in metres, the assessment in centimetres.
			if (!PulmoAmbulanceMovementCard.Heght.IsNull)
				obj.Height.Value = PulmoAmbulanceMovementCard.Heght.Value*100;
			// Age is the year difference between the birthday and the current date from
			// LocalConfiguration, both taken as dates without time.
			if (!PulmoAmbulanceMovementCard.PulmoRegistry.BirthDay.IsNull)
				obj.Age.Value = U.GetDateTimeDiff(DatePartEnum.Year, PulmoAmbulanceMovementCard.PulmoRegistry.BirthDay.Date, LocalConfiguration.GetDateTime().Date);
			obj.FIO.Value = PulmoAmbulanceMovementCard.PulmoRegistry.GetAttributeAsString(PULMO_REGISTRY.siaFIO);
			if (!PulmoAmbulanceMovementCard.RecordDate.IsNull)
				obj.Date.Value = PulmoAmbulanceMovementCard.RecordDate.Value;
			if (PulmoAmbulanceMovementCard.CreatedPost != null)
				obj.Post = PulmoAmbulanceMovementCard.CreatedPost;
		}

		/// <summary>
		/// Wired to both height and weight edits. BMI is weight divided by height squared, e.g. 70
		/// kg and 1.75 m give 70 / 3.0625 ≈ 22.86. If either value is null, the stored BMI is left
		/// as it was, but the box is still refreshed.
		/// </summary>
		private void BodyMass_OnEdited(object sender, EventArgs e)
		{
			if (!PulmoAmbulanceMovementCard.Weight.IsNull && !PulmoAmbulanceMovementCard.Heght.IsNull)
				PulmoAmbulanceMovementCard.BodyMassIndex.Value = PulmoAmbulanceMovementCard.Weight.Value / (PulmoAmbulanceMovementCard.Heght.Value * PulmoAmbulanceMovementCard.Heght.Value);
			BodyMassIndexAKUZNumBox.RefreshData();
		}

		/// <summary>
		/// Acts only on a change of state. Turning AnotherDrug on enables the text box. Turning it
		/// off nulls AnotherDrugs and refreshes the box so the old text is neither shown nor kept.
		/// </summary>
		private void DrugsDbcBitCheckedListBox_OnEdited(object sender, EventArgs e)
		{
			if (PulmoAmbulanceMovementCard.AnotherDrug && !AnotherDrugsDbcTextBox.Enabled)
				AnotherDrugsDbcTextBox.Enabled = true;
			else if (!PulmoAmbulanceMovementCard.AnotherDrug && AnotherDrugsDbcTextBox.Enabled)
			{
				PulmoAmbulanceMovementCard.AnotherDrugs.IsNull = true;
				AnotherDrugsDbcTextBox.Enabled = false;
				AnotherDrugsDbcTextBox.RefreshData();
			}
		}

		/// <summary>
		/// Works on a cloned registry. A new CT record is created in the clone's apartment, added
		/// to its PulmoRecords and opened in its own form. Only on acceptance is the clone merged
		/// into the card's registry; after the merge the form is marked dirty and the list
		/// reloaded. Cancelling discards the clone and the record with it.
		/// </summary>
		private void PulmoComputerTomographysDbcListView2_OnAdd(object sender, DbcListViewCancelEventArgs e)
		{
			PULMO_REGISTRY pRegistry = (PULMO_REGISTRY)PulmoAmbulanceMovementCard.PulmoRegistry.Clone();
			PULMO_COMPUTER_TOMOGRAPHY newPRecord = (PULMO_COMPUTER_TOMOGRAPHY)pRegistry.Apartment.GetInstance("AKUZ.PULMO_COMPUTER_TOMOGRAPHY", true);
			pRegistry.PulmoRecords.Add(newPRecord);
			newPRecord = OpenFormProcess.Run(newPRecord, true, Context, this, new Path(PULMO_AMBULANCE_MOVEMENT_CARD.sipPulmoRegistry, PULMO_REGISTRY.sicPulmoRecords)) as PULMO_COMPUTER_TOMOGRAPHY;
			if (newPRecord != null)
			{
				PulmoAmbulanceMovementCard.PulmoRegistry.MergeFrom(pRegistry);
				SetDirty();
				PulmoComputerTomographysDbcListView2.RefreshData();
			}
		}
		#endregion

		/// <summary>
		/// Disposes designer components only on an explicit dispose, then lets the base class
		/// release the rest.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Component Designer generated code

		/// <summary>
		/// Builds a fixed 602×633 layout. Height accepts 1–3 (metres, per the unit label), weight
		/// 0–999 kg, and BMI and the lab values 0–100. FillLinkLabel sits between the two parts of
		/// the thromboembolism risk label. Height and weight edits both go to BodyMass_OnEdited.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PulmoAmbulanceMovementCardForm));
			this.RecordDateLabel = new System.Windows.Forms.Label();
			this.IllnessDateLabel = new System.Windows.Forms.Label();
			this.DispDateLabel = new System.Windows.Forms.Label();
			this.HeghtLabel = new System.Windows.Forms.Label();
			this.WeightLabel = new System.Windows.Forms.Label();
			this.LowWeightHeparinsAnticoagulationTherapyLabel = new System.Windows.Forms.Label();
			this.DirectedToRehabilitationLabel = new System.Windows.Forms.Label();
			this.FibrinogenLabel = new System.Windows.Forms.Label();
			this.DDimerLabel = new System.Windows.Forms.Label();
			this.CReactiveProteinLevelLabel = new System.Windows.Forms.Label();
			this.CreatedPostLabel = new System.Windows.Forms.Label();
			this.RecordDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
			this.IllnessDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
			this.ConcomitantConditionsDbcBitCheckedListBox = new PriteTra.UI.DbcBitCheckedListBox();
			this.PastIllnessesDbcBitCheckedListBox = new PriteTra.UI.DbcBitCheckedListBox();
			this.DispDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
			this.BodyMassIndexAKUZNumBox = new PriteTra.UI.AKUZNumBox();
			this.HeghtAKUZNumBox = new PriteTra.UI.AKUZNumBox();
			this.WeightAKUZNumBox = new PriteTra.UI.AKUZNumBox();
			this.DrugsDbcBitCheckedListBox = new PriteTra.UI.DbcBitCheckedListBox();
			this.AnotherDrugsDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.LowWeightHeparinsAnticoagulationTherapyDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
			this.PulmoExaminationsDbcListView2 = new PriteTra.UI.DbcListView2();
			this.DirectedToRehabilitationDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
			this.FibrinogenAKUZNumBox = new PriteTra.UI.AKUZNumBox();
			this.DDimerAKUZNumBox = new PriteTra.UI.AKUZNumBox();
			this.CReactiveProteinLevelAKUZNumBox = new PriteTra.UI.AKUZNumBox();
			this.CreatedPostVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.ThrombolysisPointSumAKUZNumBox = new PriteTra.UI.AKUZNumBox();
			this.StateGroupBox = new System.Windows.Forms.GroupBox();
			this.label6 = new System.Windows.Forms.Label();
			this.label5 = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.BodyMassIndexGroupBox = new System.Windows.Forms.GroupBox();
			this.label3 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.ThrombolysisPointSumLabel = new System.Windows.Forms.Label();
			this.FillLinkLabel = new System.Windows.Forms.LinkLabel();
			this.ConcomitantConditionsGroupBox = new System.Windows.Forms.GroupBox();
			this.PastIllnessesGroupBox = new System.Windows.Forms.GroupBox();
			this.DrugsGroupBox = new System.Windows.Forms.GroupBox();
			this.PulmoExaminationsGroupBox = new System.Windows.Forms.GroupBox();
			this.PulmoComputerTomographysDbcListView2 = new PriteTra.UI.VCLibListView();
			this.DateColumn = new System.Windows.Forms.ColumnHeader();
			this.StateColumn = new System.Windows.Forms.ColumnHeader();
			this.BaseDataGroupBox = new System.Windows.Forms.GroupBox();
			this.PulmoComputerTomographysGroupBox = new System.Windows.Forms.GroupBox();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			this.StateGroupBox.SuspendLayout();
			this.BodyMassIndexGroupBox.SuspendLayout();
			this.ConcomitantConditionsGroupBox.SuspendLayout();
			this.PastIllnessesGroupBox.SuspendLayout();
			this.DrugsGroupBox.SuspendLayout();
			this.PulmoExaminationsGroupBox.SuspendLayout();
			this.BaseDataGroupBox.SuspendLayout();
			this.PulmoComputerTomographysGroupBox.SuspendLayout();
			this.SuspendLayout();
			// 
			// RecordDateLabel
			// 
			this.RecordDateLabel.AutoSize = true;
			this.RecordDateLabel.Location = new System.Drawing.Point(6, 22);
			this.RecordDateLabel.Name = "RecordDateLabel";
			this.RecordDateLabel.Size = new System.Drawing.Size(151, 13);
			this.RecordDateLabel.TabIndex = 0;
			this.RecordDateLabel.Text = "Дата внесения информации";
			// 
			// IllnessDateLabel
			// 
			this.IllnessDateLabel.AutoSize = true;
			this.IllnessDateLabel.Location = new System.Drawing.Point(6, 48);
			this.IllnessDateLabel.Name = "IllnessDateLabel";
			this.IllnessDateLabel.Size = new System.Drawing.Size(140, 13);
			this.IllnessDateLabel.TabIndex = 2;
			this.IllnessDateLabel.Text = "Дата начала заболевания";
			// 
			// DispDateLabel
			// 
			this.DispDateLabel.AutoSize = true;
			this.DispDateLabel.Location = new System.Drawing.Point(6, 179);
			this.DispDateLabel.Name = "DispDateLabel";
			this.DispDateLabel.Size = new System.Drawing.Size(147, 13);
			this.DispDateLabel.TabIndex = 14;
			this.DispDateLabel.Text = "Взят под дисп. наблюдение";
			// 
			// HeghtLabel
			// 
			this.HeghtLabel.AutoSize = true;
			this.HeghtLabel.Location = new System.Drawing.Point(72, 22);
			this.HeghtLabel.Name = "HeghtLabel";
			this.HeghtLabel.Size = new System.Drawing.Size(31, 13);
			this.HeghtLabel.TabIndex = 1;
			this.HeghtLabel.Text = "Рост";
			// 
			// WeightLabel
			// 
			this.WeightLabel.AutoSize = true;
			this.WeightLabel.Location = new System.Drawing.Point(176, 22);
			this.WeightLabel.Name = "WeightLabel";
			this.WeightLabel.Size = new System.Drawing.Size(26, 13);
			this.WeightLabel.TabIndex = 4;
			this.WeightLabel.Text = "Вес";
			// 
			// LowWeightHeparinsAnticoagulationTherapyLabel
			// 
			this.LowWeightHeparinsAnticoagulationTherapyLabel.Location = new System.Drawing.Point(6, 226);
			this.LowWeightHeparinsAnticoagulationTherapyLabel.Name = "LowWeightHeparinsAnticoagulationTherapyLabel";
			this.LowWeightHeparinsAnticoagulationTherapyLabel.Size = new System.Drawing.Size(190, 26);
			this.LowWeightHeparinsAnticoagulationTherapyLabel.TabIndex = 18;
			this.LowWeightHeparinsAnticoagulationTherapyLabel.Text = "Антикоагуляционная терапия низкомолекулярными гепаринами";
			// 
			// DirectedToRehabilitationLabel
			// 
			this.DirectedToRehabilitationLabel.AutoSize = true;
			this.DirectedToRehabilitationLabel.Location = new System.Drawing.Point(6, 205);
			this.DirectedToRehabilitationLabel.Name = "DirectedToRehabilitationLabel";
			this.DirectedToRehabilitationLabel.Size = new System.Drawing.Size(154, 13);
			this.DirectedToRehabilitationLabel.TabIndex = 16;
			this.DirectedToRehabilitationLabel.Text = "Направлен на реабилитацию";
			// 
			// FibrinogenLabel
			// 
			this.FibrinogenLabel.AutoSize = true;
			this.FibrinogenLabel.Location = new System.Drawing.Point(6, 77);
			this.FibrinogenLabel.Name = "FibrinogenLabel";
			this.FibrinogenLabel.Size = new System.Drawing.Size(71, 13);
			this.FibrinogenLabel.TabIndex = 1;
			this.FibrinogenLabel.Text = "Фибриноген";
			// 
			// DDimerLabel
			// 
			this.DDimerLabel.AutoSize = true;
			this.DDimerLabel.Location = new System.Drawing.Point(6, 102);
			this.DDimerLabel.Name = "DDimerLabel";
			this.DDimerLabel.Size = new System.Drawing.Size(51, 13);
			this.DDimerLabel.TabIndex = 4;
			this.DDimerLabel.Text = "Д-димер";
			// 
			// CReactiveProteinLevelLabel
			// 
			this.CReactiveProteinLevelLabel.AutoSize = true;
			this.CReactiveProteinLevelLabel.Location = new System.Drawing.Point(6, 127);
			this.CReactiveProteinLevelLabel.Name = "CReactiveProteinLevelLabel";
			this.CReactiveProteinLevelLabel.Size = new System.Drawing.Size(161, 13);
			this.CReactiveProteinLevelLabel.TabIndex = 7;
			this.CReactiveProteinLevelLabel.Text = "Уровень С-реактивного белка";
			// 
			// CreatedPostLabel
			// 
			this.CreatedPostLabel.AutoSize = true;
			this.CreatedPostLabel.Location = new System.Drawing.Point(6, 74);
			this.CreatedPostLabel.Name = "CreatedPostLabel";
			this.CreatedPostLabel.Size = new System.Drawing.Size(31, 13);
			this.CreatedPostLabel.TabIndex = 4;
			this.CreatedPostLabel.Text = "Врач";
			// 
			// RecordDateVCLibDateBox
			// 
			this.RecordDateVCLibDateBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.RecordDateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.RecordDateVCLibDateBox.EditTextInShortDateFromat = true;
			this.RecordDateVCLibDateBox.Location = new System.Drawing.Point(163, 19);
			this.RecordDateVCLibDateBox.Name = "RecordDateVCLibDateBox";
			this.RecordDateVCLibDateBox.Size = new System.Drawing.Size(120, 20);
			this.RecordDateVCLibDateBox.TabIndex = 1;
			// 
			// IllnessDateVCLibDateBox
			// 
			this.IllnessDateVCLibDateBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.IllnessDateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.IllnessDateVCLibDateBox.EditTextInShortDateFromat = true;
			this.IllnessDateVCLibDateBox.Location = new System.Drawing.Point(163, 45);
			this.IllnessDateVCLibDateBox.Name = "IllnessDateVCLibDateBox";
			this.IllnessDateVCLibDateBox.Size = new System.Drawing.Size(120, 20);
			this.IllnessDateVCLibDateBox.TabIndex = 3;
			// 
			// ConcomitantConditionsDbcBitCheckedListBox
			// 
			this.ConcomitantConditionsDbcBitCheckedListBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
			| System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			this.ConcomitantConditionsDbcBitCheckedListBox.CheckOnClick = true;
			this.ConcomitantConditionsDbcBitCheckedListBox.Cursor = System.Windows.Forms.Cursors.Default;
			this.ConcomitantConditionsDbcBitCheckedListBox.ItemsList = null;
			this.ConcomitantConditionsDbcBitCheckedListBox.Location = new System.Drawing.Point(6, 19);
			this.ConcomitantConditionsDbcBitCheckedListBox.Name = "ConcomitantConditionsDbcBitCheckedListBox";
			this.ConcomitantConditionsDbcBitCheckedListBox.Size = new System.Drawing.Size(283, 124);
			this.ConcomitantConditionsDbcBitCheckedListBox.TabIndex = 0;
			// 
			// PastIllnessesDbcBitCheckedListBox
			// 
			this.PastIllnessesDbcBitCheckedListBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
			| System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			this.PastIllnessesDbcBitCheckedListBox.CheckOnClick = true;
			this.PastIllnessesDbcBitCheckedListBox.Cursor = System.Windows.Forms.Cursors.Default;
			this.PastIllnessesDbcBitCheckedListBox.ItemsList = null;
			this.PastIllnessesDbcBitCheckedListBox.Location = new System.Drawing.Point(6, 19);
			this.PastIllnessesDbcBitCheckedListBox.Name = "PastIllnessesDbcBitCheckedListBox";
			this.PastIllnessesDbcBitCheckedListBox.Size = new System.Drawing.Size(283, 64);
			this.PastIllnessesDbcBitCheckedListBox.TabIndex = 0;
			// 
			// DispDateVCLibDateBox
			// 
			this.DispDateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.DispDateVCLibDateBox.EditTextInShortDateFromat = true;
			this.DispDateVCLibDateBox.Location = new System.Drawing.Point(163, 176);
			this.DispDateVCLibDateBox.Name = "DispDateVCLibDateBox";
			this.DispDateVCLibDateBox.Size = new System.Drawing.Size(120, 20);
			this.DispDateVCLibDateBox.TabIndex = 15;
			// 
			// BodyMassIndexAKUZNumBox
			// 
			this.BodyMassIndexAKUZNumBox.Editing = false;
			this.BodyMassIndexAKUZNumBox.Location = new System.Drawing.Point(6, 19);
			this.BodyMassIndexAKUZNumBox.MaxValue = new decimal(new int[] {
			100,
			0,
			0,
			0});
			this.BodyMassIndexAKUZNumBox.MinValue = new decimal(new int[] {
			0,
			0,
			0,
			0});
			this.BodyMassIndexAKUZNumBox.Name = "BodyMassIndexAKUZNumBox";
			this.BodyMassIndexAKUZNumBox.Size = new System.Drawing.Size(60, 20);
			this.BodyMassIndexAKUZNumBox.TabIndex = 0;
			// 
			// HeghtAKUZNumBox
			// 
			this.HeghtAKUZNumBox.Editing = false;
			this.HeghtAKUZNumBox.Location = new System.Drawing.Point(107, 19);
			this.HeghtAKUZNumBox.MaxValue = new decimal(new int[] {
			3,
			0,
			0,
			0});
			this.HeghtAKUZNumBox.MinValue = new decimal(new int[] {
			1,
			0,
			0,
			0});
			this.HeghtAKUZNumBox.Name = "HeghtAKUZNumBox";
			this.HeghtAKUZNumBox.Size = new System.Drawing.Size(45, 20);
			this.HeghtAKUZNumBox.TabIndex = 2;
			this.HeghtAKUZNumBox.OnEdited += new System.EventHandler(this.BodyMass_OnEdited);
			// 
			// WeightAKUZNumBox
			// 
			this.WeightAKUZNumBox.Editing = false;
			this.WeightAKUZNumBox.Location = new System.Drawing.Point(206, 19);
			this.WeightAKUZNumBox.MaxValue = new decimal(new int[] {
			999,
			0,
			0,
			0});
			this.WeightAKUZNumBox.MinValue = new decimal(new int[] {
			0,
			0,
			0,
			0});
			this.WeightAKUZNumBox.Name = "WeightAKUZNumBox";
			this.WeightAKUZNumBox.Size = new System.Drawing.Size(45, 20);
			this.WeightAKUZNumBox.TabIndex = 5;
			this.WeightAKUZNumBox.OnEdited += new System.EventHandler(this.BodyMass_OnEdited);
			// 
			// DrugsDbcBitCheckedListBox
			// 
			this.DrugsDbcBitCheckedListBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
			| System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			this.DrugsDbcBitCheckedListBox.CheckOnClick = true;
			this.DrugsDbcBitCheckedListBox.Cursor = System.Windows.Forms.Cursors.Default;
			this.DrugsDbcBitCheckedListBox.ItemsList = null;
			this.DrugsDbcBitCheckedListBox.Location = new System.Drawing.Point(8, 15);
			this.DrugsDbcBitCheckedListBox.Name = "DrugsDbcBitCheckedListBox";
			this.DrugsDbcBitCheckedListBox.Size = new System.Drawing.Size(281, 79);
			this.DrugsDbcBitCheckedListBox.TabIndex = 0;
			this.DrugsDbcBitCheckedListBox.OnEdited += new System.EventHandler(this.DrugsDbcBitCheckedListBox_OnEdited);
			// 
			// AnotherDrugsDbcTextBox
			// 
			this.AnotherDrugsDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			this.AnotherDrugsDbcTextBox.Location = new System.Drawing.Point(8, 100);
			this.AnotherDrugsDbcTextBox.Name = "AnotherDrugsDbcTextBox";
			this.AnotherDrugsDbcTextBox.Size = new System.Drawing.Size(281, 20);
			this.AnotherDrugsDbcTextBox.TabIndex = 1;
			// 
			// LowWeightHeparinsAnticoagulationTherapyDbcComboBoxTbl
			// 
			this.LowWeightHeparinsAnticoagulationTherapyDbcComboBoxTbl.ChoiceAttributeMode = true;
			this.LowWeightHeparinsAnticoagulationTherapyDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.LowWeightHeparinsAnticoagulationTherapyDbcComboBoxTbl.FormattingEnabled = true;
			this.LowWeightHeparinsAnticoagulationTherapyDbcComboBoxTbl.Location = new System.Drawing.Point(223, 229);
			this.LowWeightHeparinsAnticoagulationTherapyDbcComboBoxTbl.Name = "LowWeightHeparinsAnticoagulationTherapyDbcComboBoxTbl";
			this.LowWeightHeparinsAnticoagulationTherapyDbcComboBoxTbl.Size = new System.Drawing.Size(60, 21);
			this.LowWeightHeparinsAnticoagulationTherapyDbcComboBoxTbl.TabIndex = 19;
			// 
			// PulmoExaminationsDbcListView2
			// 
			this.PulmoExaminationsDbcListView2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
			| System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			this.PulmoExaminationsDbcListView2.CanOpenObjects = true;
			this.PulmoExaminationsDbcListView2.ForceReadOnly = false;
			this.PulmoExaminationsDbcListView2.FullRowSelect = true;
			this.PulmoExaminationsDbcListView2.GridLines = true;
			this.PulmoExaminationsDbcListView2.HideSelection = false;
			this.PulmoExaminationsDbcListView2.Location = new System.Drawing.Point(6, 19);
			this.PulmoExaminationsDbcListView2.Name = "PulmoExaminationsDbcListView2";
			this.PulmoExaminationsDbcListView2.SelectedObject = null;
			this.PulmoExaminationsDbcListView2.ShowItemToolTips = true;
			this.PulmoExaminationsDbcListView2.Size = new System.Drawing.Size(584, 97);
			this.PulmoExaminationsDbcListView2.StyleType = null;
			this.PulmoExaminationsDbcListView2.TabIndex = 0;
			this.PulmoExaminationsDbcListView2.UseCompatibleStateImageBehavior = false;
			this.PulmoExaminationsDbcListView2.View = System.Windows.Forms.View.Details;
			// 
			// DirectedToRehabilitationDbcComboBoxTbl
			// 
			this.DirectedToRehabilitationDbcComboBoxTbl.ChoiceAttributeMode = true;
			this.DirectedToRehabilitationDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.DirectedToRehabilitationDbcComboBoxTbl.FormattingEnabled = true;
			this.DirectedToRehabilitationDbcComboBoxTbl.Location = new System.Drawing.Point(223, 202);
			this.DirectedToRehabilitationDbcComboBoxTbl.Name = "DirectedToRehabilitationDbcComboBoxTbl";
			this.DirectedToRehabilitationDbcComboBoxTbl.Size = new System.Drawing.Size(60, 21);
			this.DirectedToRehabilitationDbcComboBoxTbl.TabIndex = 17;
			// 
			// FibrinogenAKUZNumBox
			// 
			this.FibrinogenAKUZNumBox.Editing = false;
			this.FibrinogenAKUZNumBox.Location = new System.Drawing.Point(212, 74);
			this.FibrinogenAKUZNumBox.MaxValue = new decimal(new int[] {
			100,
			0,
			0,
			0});
			this.FibrinogenAKUZNumBox.MinValue = new decimal(new int[] {
			0,
			0,
			0,
			0});
			this.FibrinogenAKUZNumBox.Name = "FibrinogenAKUZNumBox";
			this.FibrinogenAKUZNumBox.Size = new System.Drawing.Size(45, 20);
			this.FibrinogenAKUZNumBox.TabIndex = 2;
			// 
			// DDimerAKUZNumBox
			// 
			this.DDimerAKUZNumBox.Editing = false;
			this.DDimerAKUZNumBox.Location = new System.Drawing.Point(212, 99);
			this.DDimerAKUZNumBox.MaxValue = new decimal(new int[] {
			100,
			0,
			0,
			0});
			this.DDimerAKUZNumBox.MinValue = new decimal(new int[] {
			0,
			0,
			0,
			0});
			this.DDimerAKUZNumBox.Name = "DDimerAKUZNumBox";
			this.DDimerAKUZNumBox.Size = new System.Drawing.Size(45, 20);
			this.DDimerAKUZNumBox.TabIndex = 5;
			// 
			// CReactiveProteinLevelAKUZNumBox
			// 
			this.CReactiveProteinLevelAKUZNumBox.Editing = false;
			this.CReactiveProteinLevelAKUZNumBox.Location = new System.Drawing.Point(212, 124);
			this.CReactiveProteinLevelAKUZNumBox.MaxValue = new decimal(new int[] {
			100,
			0,
			0,
			0});
			this.CReactiveProteinLevelAKUZNumBox.MinValue = new decimal(new int[] {
			0,
			0,
			0,
			0});
			this.CReactiveProteinLevelAKUZNumBox.Name = "CReactiveProteinLevelAKUZNumBox";
			this.CReactiveProteinLevelAKUZNumBox.Size = new System.Drawing.Size(45, 20);
			this.CReactiveProteinLevelAKUZNumBox.TabIndex = 8;
			// 
			// CreatedPostVCLibLinkBox
			// 
			this.CreatedPostVCLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			this.CreatedPostVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.CreatedPostVCLibLinkBox.EnteredText = "";
			this.CreatedPostVCLibLinkBox.Location = new System.Drawing.Point(59, 71);
			this.CreatedPostVCLibLinkBox.Name = "CreatedPostVCLibLinkBox";
			this.CreatedPostVCLibLinkBox.Size = new System.Drawing.Size(224, 20);
			this.CreatedPostVCLibLinkBox.TabIndex = 5;
			// 
			// ThrombolysisPointSumAKUZNumBox
			// 
			this.ThrombolysisPointSumAKUZNumBox.Editing = false;
			this.ThrombolysisPointSumAKUZNumBox.Location = new System.Drawing.Point(212, 150);
			this.ThrombolysisPointSumAKUZNumBox.MaxValue = new decimal(new int[] {
			100,
			0,
			0,
			0});
			this.ThrombolysisPointSumAKUZNumBox.MinValue = new decimal(new int[] {
			0,
			0,
			0,
			0});
			this.ThrombolysisPointSumAKUZNumBox.Name = "ThrombolysisPointSumAKUZNumBox";
			this.ThrombolysisPointSumAKUZNumBox.Size = new System.Drawing.Size(45, 20);
			this.ThrombolysisPointSumAKUZNumBox.TabIndex = 13;
			// 
			// StateGroupBox
			// 
			this.StateGroupBox.Controls.Add(this.label6);
			this.StateGroupBox.Controls.Add(this.label5);
			this.StateGroupBox.Controls.Add(this.label4);
			this.StateGroupBox.Controls.Add(this.label1);
			this.StateGroupBox.Controls.Add(this.FibrinogenLabel);
			this.StateGroupBox.Controls.Add(this.CReactiveProteinLevelAKUZNumBox);
			this.StateGroupBox.Controls.Add(this.CReactiveProteinLevelLabel);
			this.StateGroupBox.Controls.Add(this.DDimerAKUZNumBox);
			this.StateGroupBox.Controls.Add(this.DDimerLabel);
			this.StateGroupBox.Controls.Add(this.BodyMassIndexGroupBox);
			this.StateGroupBox.Controls.Add(this.FibrinogenAKUZNumBox);
			this.StateGroupBox.Controls.Add(this.ThrombolysisPointSumLabel);
			this.StateGroupBox.Controls.Add(this.ThrombolysisPointSumAKUZNumBox);
			this.StateGroupBox.Controls.Add(this.DirectedToRehabilitationDbcComboBoxTbl);
			this.StateGroupBox.Controls.Add(this.DispDateVCLibDateBox);
			this.StateGroupBox.Controls.Add(this.DirectedToRehabilitationLabel);
			this.StateGroupBox.Controls.Add(this.DispDateLabel);
			this.StateGroupBox.Controls.Add(this.LowWeightHeparinsAnticoagulationTherapyDbcComboBoxTbl);
			this.StateGroupBox.Controls.Add(this.LowWeightHeparinsAnticoagulationTherapyLabel);
			this.StateGroupBox.Controls.Add(this.FillLinkLabel);
			this.StateGroupBox.Location = new System.Drawing.Point(3, 116);
			this.StateGroupBox.Name = "StateGroupBox";
			this.StateGroupBox.Size = new System.Drawing.Size(295, 259);
			this.StateGroupBox.TabIndex = 1;
			this.StateGroupBox.TabStop = false;
			this.StateGroupBox.Text = "Данные о состоянии";
			// 
			// label6
			// 
			this.label6.AutoSize = true;
			this.label6.Location = new System.Drawing.Point(260, 127);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(31, 13);
			this.label6.TabIndex = 9;
			this.label6.Text = "мг/л";
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.Location = new System.Drawing.Point(260, 102);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(37, 13);
			this.label5.TabIndex = 6;
			this.label5.Text = "нг/мл";
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Location = new System.Drawing.Point(260, 77);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(23, 13);
			this.label4.TabIndex = 3;
			this.label4.Text = "г/л";
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(188, 153);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(10, 13);
			this.label1.TabIndex = 12;
			this.label1.Text = ")";
			// 
			// BodyMassIndexGroupBox
			// 
			this.BodyMassIndexGroupBox.Controls.Add(this.label3);
			this.BodyMassIndexGroupBox.Controls.Add(this.label2);
			this.BodyMassIndexGroupBox.Controls.Add(this.BodyMassIndexAKUZNumBox);
			this.BodyMassIndexGroupBox.Controls.Add(this.WeightAKUZNumBox);
			this.BodyMassIndexGroupBox.Controls.Add(this.WeightLabel);
			this.BodyMassIndexGroupBox.Controls.Add(this.HeghtAKUZNumBox);
			this.BodyMassIndexGroupBox.Controls.Add(this.HeghtLabel);
			this.BodyMassIndexGroupBox.Location = new System.Drawing.Point(6, 19);
			this.BodyMassIndexGroupBox.Name = "BodyMassIndexGroupBox";
			this.BodyMassIndexGroupBox.Size = new System.Drawing.Size(283, 45);
			this.BodyMassIndexGroupBox.TabIndex = 0;
			this.BodyMassIndexGroupBox.TabStop = false;
			this.BodyMassIndexGroupBox.Text = "Индекс массы тела";
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(254, 22);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(18, 13);
			this.label3.TabIndex = 6;
			this.label3.Text = "кг";
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(155, 22);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(15, 13);
			this.label2.TabIndex = 3;
			this.label2.Text = "м";
			// 
			// ThrombolysisPointSumLabel
			// 
			this.ThrombolysisPointSumLabel.AutoSize = true;
			this.ThrombolysisPointSumLabel.Location = new System.Drawing.Point(6, 153);
			this.ThrombolysisPointSumLabel.Name = "ThrombolysisPointSumLabel";
			this.ThrombolysisPointSumLabel.Size = new System.Drawing.Size(122, 13);
			this.ThrombolysisPointSumLabel.TabIndex = 10;
			this.ThrombolysisPointSumLabel.Text = "Риск тромбоэмболии (";
			// 
			// FillLinkLabel
			// 
			this.FillLinkLabel.AutoSize = true;
			this.FillLinkLabel.Location = new System.Drawing.Point(128, 153);
			this.FillLinkLabel.Name = "FillLinkLabel";
			this.FillLinkLabel.Size = new System.Drawing.Size(61, 13);
			this.FillLinkLabel.TabIndex = 11;
			this.FillLinkLabel.TabStop = true;
			this.FillLinkLabel.Text = "Заполнить";
			this.FillLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.FillLinkLabel_LinkClicked);
			// 
			// ConcomitantConditionsGroupBox
			// 
			this.ConcomitantConditionsGroupBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			this.ConcomitantConditionsGroupBox.Controls.Add(this.ConcomitantConditionsDbcBitCheckedListBox);
			this.ConcomitantConditionsGroupBox.Location = new System.Drawing.Point(304, 96);
			this.ConcomitantConditionsGroupBox.Name = "ConcomitantConditionsGroupBox";
			this.ConcomitantConditionsGroupBox.Size = new System.Drawing.Size(295, 149);
			this.ConcomitantConditionsGroupBox.TabIndex = 3;
			this.ConcomitantConditionsGroupBox.TabStop = false;
			this.ConcomitantConditionsGroupBox.Text = "Наличие сопутствующих состояний";
			// 
			// PastIllnessesGroupBox
			// 
			this.PastIllnessesGroupBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			this.PastIllnessesGroupBox.Controls.Add(this.PastIllnessesDbcBitCheckedListBox);
			this.PastIllnessesGroupBox.Location = new System.Drawing.Point(304, 3);
			this.PastIllnessesGroupBox.Name = "PastIllnessesGroupBox";
			this.PastIllnessesGroupBox.Size = new System.Drawing.Size(295, 89);
			this.PastIllnessesGroupBox.TabIndex = 2;
			this.PastIllnessesGroupBox.TabStop = false;
			this.PastIllnessesGroupBox.Text = "Перенесенные заболевания";
			// 
			// DrugsGroupBox
			// 
			this.DrugsGroupBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			this.DrugsGroupBox.Controls.Add(this.DrugsDbcBitCheckedListBox);
			this.DrugsGroupBox.Controls.Add(this.AnotherDrugsDbcTextBox);
			this.DrugsGroupBox.Location = new System.Drawing.Point(304, 249);
			this.DrugsGroupBox.Name = "DrugsGroupBox";
			this.DrugsGroupBox.Size = new System.Drawing.Size(295, 126);
			this.DrugsGroupBox.TabIndex = 4;
			this.DrugsGroupBox.TabStop = false;
			this.DrugsGroupBox.Text = "Препараты";
			// 
			// PulmoExaminationsGroupBox
			// 
			this.PulmoExaminationsGroupBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
			| System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			this.PulmoExaminationsGroupBox.Controls.Add(this.PulmoExaminationsDbcListView2);
			this.PulmoExaminationsGroupBox.Location = new System.Drawing.Point(3, 381);
			this.PulmoExaminationsGroupBox.Name = "PulmoExaminationsGroupBox";
			this.PulmoExaminationsGroupBox.Size = new System.Drawing.Size(596, 122);
			this.PulmoExaminationsGroupBox.TabIndex = 5;
			this.PulmoExaminationsGroupBox.TabStop = false;
			this.PulmoExaminationsGroupBox.Text = "Даты осмотров";
			// 
			// PulmoComputerTomographysDbcListView2
			// 
			this.PulmoComputerTomographysDbcListView2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
			| System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			this.PulmoComputerTomographysDbcListView2.BackColor = System.Drawing.SystemColors.Window;
			this.PulmoComputerTomographysDbcListView2.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
			this.DateColumn,
			this.StateColumn});
			this.PulmoComputerTomographysDbcListView2.FocusColor = System.Drawing.Color.LightSteelBlue;
			this.PulmoComputerTomographysDbcListView2.FullRowSelect = true;
			this.PulmoComputerTomographysDbcListView2.GridLines = true;
			this.PulmoComputerTomographysDbcListView2.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
			this.PulmoComputerTomographysDbcListView2.HideSelection = false;
			this.PulmoComputerTomographysDbcListView2.Location = new System.Drawing.Point(6, 19);
			this.PulmoComputerTomographysDbcListView2.MultiSelect = false;
			this.PulmoComputerTomographysDbcListView2.Name = "PulmoComputerTomographysDbcListView2";
			this.PulmoComputerTomographysDbcListView2.SelectedObject = null;
			this.PulmoComputerTomographysDbcListView2.Size = new System.Drawing.Size(584, 97);
			this.PulmoComputerTomographysDbcListView2.StyleType = null;
			this.PulmoComputerTomographysDbcListView2.TabIndex = 0;
			this.PulmoComputerTomographysDbcListView2.UseCompatibleStateImageBehavior = false;
			this.PulmoComputerTomographysDbcListView2.View = System.Windows.Forms.View.Details;
			this.PulmoComputerTomographysDbcListView2.ViewFilter = null;
			this.PulmoComputerTomographysDbcListView2.OnAdd += new PriteTra.UI.DbcListViewCancelEventHandler(this.PulmoComputerTomographysDbcListView2_OnAdd);
			// 
			// DateColumn
			// 
			this.DateColumn.Text = "Дата проведения";
			this.DateColumn.Width = 110;
			// 
			// StateColumn
			// 
			this.StateColumn.Text = "Степень поражения лёгких";
			this.StateColumn.Width = 155;
			// 
			// BaseDataGroupBox
			// 
			this.BaseDataGroupBox.Controls.Add(this.RecordDateVCLibDateBox);
			this.BaseDataGroupBox.Controls.Add(this.CreatedPostVCLibLinkBox);
			this.BaseDataGroupBox.Controls.Add(this.CreatedPostLabel);
			this.BaseDataGroupBox.Controls.Add(this.IllnessDateVCLibDateBox);
			this.BaseDataGroupBox.Controls.Add(this.IllnessDateLabel);
			this.BaseDataGroupBox.Controls.Add(this.RecordDateLabel);
			this.BaseDataGroupBox.Location = new System.Drawing.Point(3, 3);
			this.BaseDataGroupBox.Name = "BaseDataGroupBox";
			this.BaseDataGroupBox.Size = new System.Drawing.Size(295, 104);
			this.BaseDataGroupBox.TabIndex = 0;
			this.BaseDataGroupBox.TabStop = false;
			this.BaseDataGroupBox.Text = "Основные данные";
			// 
			// PulmoComputerTomographysGroupBox
			// 
			this.PulmoComputerTomographysGroupBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			this.PulmoComputerTomographysGroupBox.Controls.Add(this.PulmoComputerTomographysDbcListView2);
			this.PulmoComputerTomographysGroupBox.Location = new System.Drawing.Point(3, 509);
			this.PulmoComputerTomographysGroupBox.Name = "PulmoComputerTomographysGroupBox";
			this.PulmoComputerTomographysGroupBox.Size = new System.Drawing.Size(596, 122);
			this.PulmoComputerTomographysGroupBox.TabIndex = 6;
			this.PulmoComputerTomographysGroupBox.TabStop = false;
			this.PulmoComputerTomographysGroupBox.Text = "Данные о КТ";
			// 
			// PulmoAmbulanceMovementCardForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.PulmoComputerTomographysGroupBox);
			this.Controls.Add(this.BaseDataGroupBox);
			this.Controls.Add(this.PulmoExaminationsGroupBox);
			this.Controls.Add(this.DrugsGroupBox);
			this.Controls.Add(this.PastIllnessesGroupBox);
			this.Controls.Add(this.ConcomitantConditionsGroupBox);
			this.Controls.Add(this.StateGroupBox);
			this.FetchMode = PriteTra.UI.FetchMode.Default;
			this.MaximumSize = new System.Drawing.Size(602, 633);
			this.MinimumSize = new System.Drawing.Size(602, 633);
			this.Name = "PulmoAmbulanceMovementCardForm";
			this.Size = new System.Drawing.Size(602, 633);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			this.StateGroupBox.ResumeLayout(false);
			this.StateGroupBox.PerformLayout();
			this.BodyMassIndexGroupBox.ResumeLayout(false);
			this.BodyMassIndexGroupBox.PerformLayout();
			this.ConcomitantConditionsGroupBox.ResumeLayout(false);
			this.PastIllnessesGroupBox.ResumeLayout(false);
			this.DrugsGroupBox.ResumeLayout(false);
			this.DrugsGroupBox.PerformLayout();
			this.PulmoExaminationsGroupBox.ResumeLayout(false);
			this.BaseDataGroupBox.ResumeLayout(false);
			this.BaseDataGroupBox.PerformLayout();
			this.PulmoComputerTomographysGroupBox.ResumeLayout(false);
			this.ResumeLayout(false);
		}

		#endregion
	}
}
