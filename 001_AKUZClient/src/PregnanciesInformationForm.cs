/*
 * Edits one PREGNANCIES_INFORMATION record through data-bound controls. CustomInitControls gives
 * each control a field path and connects it to the form, and sets up the child grid's three
 * columns. After that, RefreshData and the two OnEdited handlers decide which controls may be
 * edited, based on the record's pregnancy type and outcome values. Block applies the per-outcome
 * read-only rules. When it runs from a user edit it also nulls the fields the new outcome locks;
 * from RefreshData it only locks, so stored values are kept.
 */
using System;
using System.Windows.Forms;
using AKUZ.Common;
using AKUZ.Entities;
using PriteTra.Common;
using PriteTra.Expression;
using PriteTra.UI;
using PriteTra.UI.Common;
using System.ComponentModel;
using PriteTra.Common.Fields;
using PriteTra.Common.Data;

namespace AKUZ.Client
{
	public class PregnanciesInformationForm : AKUZDataForm
	{
		/// <summary>
		/// Casts the form's bound object to the record type; any other runtime type makes this
		/// throw InvalidCastException, and every handler below reads fields through it.
		/// </summary>
		private PREGNANCIES_INFORMATION PregnanciesInformation
		{
			get { return (PREGNANCIES_INFORMATION)DataObjectAtPath; }
		}

		#region FORM CONTROLS

		private System.ComponentModel.IContainer components;
		private PriteTra.UI.AKUZNumBox NumberAKUZNumBox;
		private PriteTra.UI.AKUZNumBox YearAKUZNumBox;
		/// <summary>
		/// Edits in this combo go through Block(true), which locks and may clear the date,
		/// gestational age, abort, delivery and operation fields.
		/// </summary>
		private PriteTra.UI.DbcComboBoxTbl PregnancyOutcomeDbcComboBoxTbl;
		private PriteTra.UI.DbcComboBoxTbl AbortTypeDbcComboBoxTbl;
		private PriteTra.UI.DbcComboBoxTbl DeliveryTypeDbcComboBoxTbl;
		private PriteTra.UI.DbcTextBox CourseOfPregnancyDbcTextBox;
		private System.Windows.Forms.Label NumberLabel;
		private System.Windows.Forms.Label PregnancyOutcomeLabel;
		private System.Windows.Forms.Label AbortTypeLabel;
		private System.Windows.Forms.Label DeliveryTypeLabel;
		private System.Windows.Forms.Label label2;
		/// <summary>
		/// Edits in this combo toggle ProgramNameTextBox between editable and read-only and may
		/// clear the program name.
		/// </summary>
		private PriteTra.UI.DbcComboBoxTbl PregnTypeComboBox;
		private System.Windows.Forms.Label label3;
		private PriteTra.UI.DbcTextBox ProgramNameTextBox;
		private System.Windows.Forms.GroupBox ChildGroupBox;
		private PriteTra.UI.DbcDataGridView ChildDataGrid;
		private PriteTra.UI.AKUZNumBox DeadNumBox;
		private System.Windows.Forms.Label label5;
		private PriteTra.UI.AKUZNumBox LiveNumBox;
		private System.Windows.Forms.Label label4;
		private PriteTra.UI.VCLibDateBox DateBox;
		private System.Windows.Forms.Label label1;
		private PriteTra.UI.AKUZNumBox GestationalAgeNumBox;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.Label label7;
		private PriteTra.UI.DbcComboBoxTbl OperationTypeComboBoxTbl;
		private System.Windows.Forms.Label label8;

		#endregion

		#region CONSTRUCTORS
		
		//*******************************************************************************
		public PregnanciesInformationForm()
		{
			InitializeComponent();
		}

		#endregion

		#region VIEW METHODS

		//*******************************************************************************
		protected override void CustomInitControls()
		{
			// Every bound control follows the same pattern: SetDataPath names the record field,
			// then Connect registers the control with the form.
			NumberAKUZNumBox.SetDataPath(PREGNANCIES_INFORMATION.siaNumber);
			this.Connect(NumberAKUZNumBox);

			YearAKUZNumBox.SetDataPath(PREGNANCIES_INFORMATION.siaYear);
			this.Connect(YearAKUZNumBox);

			PregnTypeComboBox.SetDataPath(PREGNANCIES_INFORMATION.sichPregnancyType);
			this.Connect(PregnTypeComboBox);

			PregnancyOutcomeDbcComboBoxTbl.SetDataPath(PREGNANCIES_INFORMATION.sichPregnancyOutcome);
			this.Connect(PregnancyOutcomeDbcComboBoxTbl);
			AbortTypeDbcComboBoxTbl.SetDataPath(PREGNANCIES_INFORMATION.sichAbortType);
			this.Connect(AbortTypeDbcComboBoxTbl);
			DeliveryTypeDbcComboBoxTbl.SetDataPath(PREGNANCIES_INFORMATION.sichDeliveryType);
			this.Connect(DeliveryTypeDbcComboBoxTbl);
			
			LiveNumBox.SetDataPath(PREGNANCIES_INFORMATION.siaLiveNumber);
			this.Connect(LiveNumBox);
			DeadNumBox.SetDataPath(PREGNANCIES_INFORMATION.siaDeadNumber);
			this.Connect(DeadNumBox);
			
			CourseOfPregnancyDbcTextBox.SetDataPath(PREGNANCIES_INFORMATION.siaCourseOfPregnancy);
			this.Connect(CourseOfPregnancyDbcTextBox);

			ProgramNameTextBox.SetDataPath(PREGNANCIES_INFORMATION.siaProgrammName);
			this.Connect(ProgramNameTextBox);

			// The grid binds to the child collection. Its columns use CHILD_INFO paths, so each
			// cell reads a field of one child row rather than of the pregnancy record.
			ChildDataGrid.SetDataPath(new Path(PREGNANCIES_INFORMATION.sicChildInfos));
			this.Connect(ChildDataGrid);
			ChildDataGrid.Columns.Add(new DbcDataGridViewColumn(new Path(CHILD_INFO.sipSex), typeof(DbcComboBoxTbl), null, null) { HeaderText = "Пол", Width = 100 });
			ChildDataGrid.Columns.Add(new DbcDataGridViewColumn(new Path(CHILD_INFO.siaHeight), typeof(AKUZNumBox), null, null) { HeaderText = "Рост(см)", Width = 50 });
			ChildDataGrid.Columns.Add(new DbcDataGridViewColumn(new Path(CHILD_INFO.siaWeight), typeof(AKUZNumBox), null, null) { HeaderText = "Вес(г)", Width = 50 });

			DateBox.SetDataPath(PREGNANCIES_INFORMATION.siaDate);
			this.Connect(DateBox);

			
			OperationTypeComboBoxTbl.SetDataPath(PREGNANCIES_INFORMATION.sichOperationType);
			this.Connect(OperationTypeComboBoxTbl);

			GestationalAgeNumBox.SetDataPath(PREGNANCIES_INFORMATION.siaGestationalAge);
			this.Connect(GestationalAgeNumBox);
		}

		//*******************************************************************************
		public override void RefreshData()
		{
			// The null test comes first, and || short-circuits, so Value is never read from a null
			// field. The box is editable only when the type equals 3.
			ProgramNameTextBox.ForceReadOnly = PregnanciesInformation.PregnancyType.IsNull || 
				PregnanciesInformation.PregnancyType.Value != 3;

			// Passing false applies the lock rules for the stored outcome without clearing
			// anything. For example, a loaded record with outcome 3 keeps its Date locked but its
			// existing value intact.
			Block(false);
			base.RefreshData();
		}
		#endregion

		#region EVENTS

		//*******************************************************************************

		private void PregnancyOutcomeDbcComboBoxTbl_OnEdited(object sender, EventArgs e)
		{
            // A user change of outcome clears the fields the new outcome locks. For example,
            // switching from 1 to 0 nulls Date, DeliveryType and OperationType while AbortType
            // becomes editable.
            Block(true);
		}

		//*******************************************************************************
		private void PregnTypeComboBox_OnEdited(object sender, EventArgs e)
		{
			if (!PregnanciesInformation.PregnancyType.IsNull && PregnanciesInformation.PregnancyType.Value == 3)
			{
				ProgramNameTextBox.ForceReadOnly = false;
			}
			else
			{
				ProgramNameTextBox.ForceReadOnly = true;
				// Locking the box also nulls the stored name, so a record whose type is not 3
				// keeps no program name.
				PregnanciesInformation.ProgrammName.IsNull = true;
			}
			// Redraws the box so the cleared value and new read-only state appear at once.
			ProgramNameTextBox.RefreshData();
		}
		//*******************************************************************************
		private void Block(bool clean)
		{
			// A null outcome takes the else branch, which locks all five dependent controls and,
			// when clean is true, nulls all five fields.
			if (!PregnanciesInformation.PregnancyOutcome.IsNull)
			{
				// Only values 0 to 4 have cases. Any other value matches none, so the read-only
				// flags stay as they were, but the refreshes at the end still run.
				switch (PregnanciesInformation.PregnancyOutcome.Value)
				{
					case 0: //1=Аборт
						AbortTypeDbcComboBoxTbl.ForceReadOnly = false;
						GestationalAgeNumBox.ForceReadOnly = false;

						DateBox.ForceReadOnly = true;
						DeliveryTypeDbcComboBoxTbl.ForceReadOnly = true;
						OperationTypeComboBoxTbl.ForceReadOnly = true;
						if (clean)
						{
							PregnanciesInformation.Date.IsNull = true;
							PregnanciesInformation.DeliveryType.IsNull = true;
							PregnanciesInformation.OperationType.IsNull = true;
						}
						break;
					// Outcomes 1 and 2 share one rule set. DeliveryType stays editable and is not
					// cleared, and GestationalAge and Date keep their values.
					case 1:
					case 2: //3,4=Роды
						DateBox.ForceReadOnly = false;
						GestationalAgeNumBox.ForceReadOnly = false;
						DeliveryTypeDbcComboBoxTbl.ForceReadOnly = false;

						AbortTypeDbcComboBoxTbl.ForceReadOnly = true;
						OperationTypeComboBoxTbl.ForceReadOnly = true;
						if (clean)
						{
							PregnanciesInformation.AbortType.IsNull = true;
							PregnanciesInformation.OperationType.IsNull = true;
						}
						break;
					// This is the only outcome value that unlocks OperationType. It is also the
					// only case that locks and clears GestationalAge.
					case 3: //Внематочная беременность
						OperationTypeComboBoxTbl.ForceReadOnly = false;
						GestationalAgeNumBox.ForceReadOnly = true;

						AbortTypeDbcComboBoxTbl.ForceReadOnly = true;
						DateBox.ForceReadOnly = true;
						DeliveryTypeDbcComboBoxTbl.ForceReadOnly = true;
						if (clean)
						{
							PregnanciesInformation.GestationalAge.IsNull = true;
							PregnanciesInformation.Date.IsNull = true;
							PregnanciesInformation.AbortType.IsNull = true;
							PregnanciesInformation.DeliveryType.IsNull = true;
						}
						break;
					// Only GestationalAge remains editable here. All four other dependent fields
					// are locked and, on a user edit, nulled.
					case 4: //Пузырный занос
						GestationalAgeNumBox.ForceReadOnly = false;
						AbortTypeDbcComboBoxTbl.ForceReadOnly = true;
						DateBox.ForceReadOnly = true;
						DeliveryTypeDbcComboBoxTbl.ForceReadOnly = true;
						OperationTypeComboBoxTbl.ForceReadOnly = true;
						if (clean)
						{
							PregnanciesInformation.Date.IsNull = true;
							PregnanciesInformation.AbortType.IsNull = true;
							PregnanciesInformation.DeliveryType.IsNull = true;
							PregnanciesInformation.OperationType.IsNull = true;
						}
						break;
						
				}
			}
			else
			{
				DateBox.ForceReadOnly = true;
				GestationalAgeNumBox.ForceReadOnly = true;
				AbortTypeDbcComboBoxTbl.ForceReadOnly = true;
				DeliveryTypeDbcComboBoxTbl.ForceReadOnly = true;
				OperationTypeComboBoxTbl.ForceReadOnly = true;
				if (clean)
				{
					PregnanciesInformation.Date.IsNull = true;
					PregnanciesInformation.AbortType.IsNull = true;
					PregnanciesInformation.DeliveryType.IsNull = true;
					PregnanciesInformation.OperationType.IsNull = true;
					PregnanciesInformation.GestationalAge.IsNull = true;
				}
			}
			// These refreshes run on every path after the flags are set and fields cleared, so the
			// controls show both the new values and their lock state.
			DateBox.RefreshData();
			GestationalAgeNumBox.RefreshData();
			AbortTypeDbcComboBoxTbl.RefreshData();
			DeliveryTypeDbcComboBoxTbl.RefreshData();
			OperationTypeComboBoxTbl.RefreshData();
		}
		#endregion

		#region DISPOSE

		protected override void Dispose(bool disposing)
		{
			// components is only disposed when it was created and disposing is true; the base
			// class then releases the rest.
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#endregion

		#region Windows Form Designer generated code

		//*******************************************************************************
		private void InitializeComponent()
		{
			this.NumberLabel = new System.Windows.Forms.Label();
			this.PregnancyOutcomeLabel = new System.Windows.Forms.Label();
			this.AbortTypeLabel = new System.Windows.Forms.Label();
			this.DeliveryTypeLabel = new System.Windows.Forms.Label();
			this.NumberAKUZNumBox = new PriteTra.UI.AKUZNumBox();
			this.YearAKUZNumBox = new PriteTra.UI.AKUZNumBox();
			this.PregnancyOutcomeDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
			this.AbortTypeDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
			this.DeliveryTypeDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
			this.CourseOfPregnancyDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.label2 = new System.Windows.Forms.Label();
			this.PregnTypeComboBox = new PriteTra.UI.DbcComboBoxTbl();
			this.label3 = new System.Windows.Forms.Label();
			this.ProgramNameTextBox = new PriteTra.UI.DbcTextBox();
			this.ChildGroupBox = new System.Windows.Forms.GroupBox();
			this.DeadNumBox = new PriteTra.UI.AKUZNumBox();
			this.label5 = new System.Windows.Forms.Label();
			this.LiveNumBox = new PriteTra.UI.AKUZNumBox();
			this.label4 = new System.Windows.Forms.Label();
			this.ChildDataGrid = new PriteTra.UI.DbcDataGridView();
			this.DateBox = new PriteTra.UI.VCLibDateBox();
			this.label1 = new System.Windows.Forms.Label();
			this.GestationalAgeNumBox = new PriteTra.UI.AKUZNumBox();
			this.label6 = new System.Windows.Forms.Label();
			this.label7 = new System.Windows.Forms.Label();
			this.OperationTypeComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
			this.label8 = new System.Windows.Forms.Label();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			this.ChildGroupBox.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ChildDataGrid)).BeginInit();
			this.SuspendLayout();
			// 
			// NumberLabel
			// 
			this.NumberLabel.AutoSize = true;
			this.NumberLabel.Location = new System.Drawing.Point(7, 6);
			this.NumberLabel.Name = "NumberLabel";
			this.NumberLabel.Size = new System.Drawing.Size(67, 13);
			this.NumberLabel.TabIndex = 0;
			this.NumberLabel.Text = "Номер/Год:";
			// 
			// PregnancyOutcomeLabel
			// 
			this.PregnancyOutcomeLabel.AutoSize = true;
			this.PregnancyOutcomeLabel.Location = new System.Drawing.Point(7, 59);
			this.PregnancyOutcomeLabel.Name = "PregnancyOutcomeLabel";
			this.PregnancyOutcomeLabel.Size = new System.Drawing.Size(117, 13);
			this.PregnancyOutcomeLabel.TabIndex = 4;
			this.PregnancyOutcomeLabel.Text = "Исход беременности:";
			// 
			// AbortTypeLabel
			// 
			this.AbortTypeLabel.AutoSize = true;
			this.AbortTypeLabel.Location = new System.Drawing.Point(322, 112);
			this.AbortTypeLabel.Name = "AbortTypeLabel";
			this.AbortTypeLabel.Size = new System.Drawing.Size(67, 13);
			this.AbortTypeLabel.TabIndex = 6;
			this.AbortTypeLabel.Text = "Тип аборта:";
			// 
			// DeliveryTypeLabel
			// 
			this.DeliveryTypeLabel.AutoSize = true;
			this.DeliveryTypeLabel.Location = new System.Drawing.Point(7, 112);
			this.DeliveryTypeLabel.Name = "DeliveryTypeLabel";
			this.DeliveryTypeLabel.Size = new System.Drawing.Size(62, 13);
			this.DeliveryTypeLabel.TabIndex = 8;
			this.DeliveryTypeLabel.Text = "Тип родов:";
			// 
			// NumberAKUZNumBox
			// 
			this.NumberAKUZNumBox.Editing = false;
			this.NumberAKUZNumBox.Location = new System.Drawing.Point(152, 3);
			this.NumberAKUZNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
			this.NumberAKUZNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.NumberAKUZNumBox.Name = "NumberAKUZNumBox";
			this.NumberAKUZNumBox.Size = new System.Drawing.Size(87, 20);
			this.NumberAKUZNumBox.TabIndex = 0;
			// 
			// YearAKUZNumBox
			// 
			this.YearAKUZNumBox.Editing = false;
			this.YearAKUZNumBox.Location = new System.Drawing.Point(245, 3);
			this.YearAKUZNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
			this.YearAKUZNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.YearAKUZNumBox.Name = "YearAKUZNumBox";
			this.YearAKUZNumBox.Size = new System.Drawing.Size(53, 20);
			this.YearAKUZNumBox.TabIndex = 1;
			// 
			// PregnancyOutcomeDbcComboBoxTbl
			// 
			this.PregnancyOutcomeDbcComboBoxTbl.ChoiceAttributeMode = true;
			this.PregnancyOutcomeDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.PregnancyOutcomeDbcComboBoxTbl.FormattingEnabled = true;
			this.PregnancyOutcomeDbcComboBoxTbl.Location = new System.Drawing.Point(152, 56);
			this.PregnancyOutcomeDbcComboBoxTbl.Name = "PregnancyOutcomeDbcComboBoxTbl";
			this.PregnancyOutcomeDbcComboBoxTbl.Size = new System.Drawing.Size(376, 21);
			this.PregnancyOutcomeDbcComboBoxTbl.TabIndex = 4;
			this.PregnancyOutcomeDbcComboBoxTbl.OnEdited += new System.EventHandler(this.PregnancyOutcomeDbcComboBoxTbl_OnEdited);
			// 
			// AbortTypeDbcComboBoxTbl
			// 
			this.AbortTypeDbcComboBoxTbl.ChoiceAttributeMode = true;
			this.AbortTypeDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.AbortTypeDbcComboBoxTbl.ForceReadOnly = true;
			this.AbortTypeDbcComboBoxTbl.FormattingEnabled = true;
			this.AbortTypeDbcComboBoxTbl.Location = new System.Drawing.Point(395, 109);
			this.AbortTypeDbcComboBoxTbl.Name = "AbortTypeDbcComboBoxTbl";
			this.AbortTypeDbcComboBoxTbl.Size = new System.Drawing.Size(133, 21);
			this.AbortTypeDbcComboBoxTbl.TabIndex = 8;
			// 
			// DeliveryTypeDbcComboBoxTbl
			// 
			this.DeliveryTypeDbcComboBoxTbl.ChoiceAttributeMode = true;
			this.DeliveryTypeDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.DeliveryTypeDbcComboBoxTbl.ForceReadOnly = true;
			this.DeliveryTypeDbcComboBoxTbl.FormattingEnabled = true;
			this.DeliveryTypeDbcComboBoxTbl.Location = new System.Drawing.Point(152, 109);
			this.DeliveryTypeDbcComboBoxTbl.Name = "DeliveryTypeDbcComboBoxTbl";
			this.DeliveryTypeDbcComboBoxTbl.Size = new System.Drawing.Size(120, 21);
			this.DeliveryTypeDbcComboBoxTbl.TabIndex = 7;
			// 
			// CourseOfPregnancyDbcTextBox
			// 
			this.CourseOfPregnancyDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.CourseOfPregnancyDbcTextBox.Location = new System.Drawing.Point(209, 311);
			this.CourseOfPregnancyDbcTextBox.Multiline = true;
			this.CourseOfPregnancyDbcTextBox.Name = "CourseOfPregnancyDbcTextBox";
			this.CourseOfPregnancyDbcTextBox.Size = new System.Drawing.Size(319, 121);
			this.CourseOfPregnancyDbcTextBox.TabIndex = 11;
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(7, 314);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(196, 13);
			this.label2.TabIndex = 12;
			this.label2.Text = "Особенности течения беременности:";
			// 
			// PregnTypeComboBox
			// 
			this.PregnTypeComboBox.ChoiceAttributeMode = true;
			this.PregnTypeComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.PregnTypeComboBox.FormattingEnabled = true;
			this.PregnTypeComboBox.Location = new System.Drawing.Point(152, 29);
			this.PregnTypeComboBox.Name = "PregnTypeComboBox";
			this.PregnTypeComboBox.Size = new System.Drawing.Size(146, 21);
			this.PregnTypeComboBox.TabIndex = 3;
			this.PregnTypeComboBox.OnEdited += new System.EventHandler(this.PregnTypeComboBox_OnEdited);
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(7, 32);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(139, 13);
			this.label3.TabIndex = 14;
			this.label3.Text = "Беременность наступила:";
			// 
			// ProgramNameTextBox
			// 
			this.ProgramNameTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.ProgramNameTextBox.Location = new System.Drawing.Point(304, 30);
			this.ProgramNameTextBox.Name = "ProgramNameTextBox";
			this.ProgramNameTextBox.Size = new System.Drawing.Size(224, 20);
			this.ProgramNameTextBox.TabIndex = 3;
			// 
			// ChildGroupBox
			// 
			this.ChildGroupBox.Controls.Add(this.DeadNumBox);
			this.ChildGroupBox.Controls.Add(this.label5);
			this.ChildGroupBox.Controls.Add(this.LiveNumBox);
			this.ChildGroupBox.Controls.Add(this.label4);
			this.ChildGroupBox.Controls.Add(this.ChildDataGrid);
			this.ChildGroupBox.Location = new System.Drawing.Point(3, 163);
			this.ChildGroupBox.Name = "ChildGroupBox";
			this.ChildGroupBox.Size = new System.Drawing.Size(525, 142);
			this.ChildGroupBox.TabIndex = 10;
			this.ChildGroupBox.TabStop = false;
			this.ChildGroupBox.Text = "Информация о детях";
			// 
			// DeadNumBox
			// 
			this.DeadNumBox.Editing = false;
			this.DeadNumBox.Location = new System.Drawing.Point(186, 20);
			this.DeadNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
			this.DeadNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.DeadNumBox.Name = "DeadNumBox";
			this.DeadNumBox.Size = new System.Drawing.Size(56, 20);
			this.DeadNumBox.TabIndex = 1;
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.Location = new System.Drawing.Point(125, 22);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(55, 13);
			this.label5.TabIndex = 20;
			this.label5.Text = "Мертвых:";
			// 
			// LiveNumBox
			// 
			this.LiveNumBox.Editing = false;
			this.LiveNumBox.Location = new System.Drawing.Point(63, 20);
			this.LiveNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
			this.LiveNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.LiveNumBox.Name = "LiveNumBox";
			this.LiveNumBox.Size = new System.Drawing.Size(56, 20);
			this.LiveNumBox.TabIndex = 0;
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Location = new System.Drawing.Point(11, 23);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(46, 13);
			this.label4.TabIndex = 18;
			this.label4.Text = "Живых:";
			// 
			// ChildDataGrid
			// 
			this.ChildDataGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
			this.ChildDataGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.ChildDataGrid.Context = null;
			this.ChildDataGrid.DataObject = null;
			this.ChildDataGrid.ForceEditable = false;
			this.ChildDataGrid.ForceReadOnly = false;
			this.ChildDataGrid.Location = new System.Drawing.Point(3, 49);
			this.ChildDataGrid.Name = "ChildDataGrid";
			this.ChildDataGrid.ParentControl = null;
			this.ChildDataGrid.Size = new System.Drawing.Size(519, 87);
			this.ChildDataGrid.StyleType = null;
			this.ChildDataGrid.TabIndex = 2;
			// 
			// DateBox
			// 
			this.DateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.DateBox.EditTextInShortDateFromat = true;
			this.DateBox.ForceReadOnly = true;
			this.DateBox.Location = new System.Drawing.Point(152, 83);
			this.DateBox.Name = "DateBox";
			this.DateBox.Size = new System.Drawing.Size(120, 20);
			this.DateBox.TabIndex = 5;
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(7, 86);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(36, 13);
			this.label1.TabIndex = 18;
			this.label1.Text = "Дата:";
			// 
			// GestationalAgeNumBox
			// 
			this.GestationalAgeNumBox.Editing = false;
			this.GestationalAgeNumBox.Location = new System.Drawing.Point(395, 83);
			this.GestationalAgeNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
			this.GestationalAgeNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.GestationalAgeNumBox.Name = "GestationalAgeNumBox";
			this.GestationalAgeNumBox.Size = new System.Drawing.Size(48, 20);
			this.GestationalAgeNumBox.TabIndex = 6;
			// 
			// label6
			// 
			this.label6.AutoSize = true;
			this.label6.Location = new System.Drawing.Point(278, 86);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(111, 13);
			this.label6.TabIndex = 20;
			this.label6.Text = "Срок беременности:";
			// 
			// label7
			// 
			this.label7.AutoSize = true;
			this.label7.Location = new System.Drawing.Point(7, 139);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(80, 13);
			this.label7.TabIndex = 22;
			this.label7.Text = "Вид операции:";
			// 
			// OperationTypeComboBoxTbl
			// 
			this.OperationTypeComboBoxTbl.ChoiceAttributeMode = true;
			this.OperationTypeComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.OperationTypeComboBoxTbl.ForceReadOnly = true;
			this.OperationTypeComboBoxTbl.FormattingEnabled = true;
			this.OperationTypeComboBoxTbl.Location = new System.Drawing.Point(152, 136);
			this.OperationTypeComboBoxTbl.Name = "OperationTypeComboBoxTbl";
			this.OperationTypeComboBoxTbl.Size = new System.Drawing.Size(376, 21);
			this.OperationTypeComboBoxTbl.TabIndex = 9;
			// 
			// label8
			// 
			this.label8.AutoSize = true;
			this.label8.Location = new System.Drawing.Point(449, 86);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(49, 13);
			this.label8.TabIndex = 23;
			this.label8.Text = "(недель)";
			// 
			// PregnanciesInformationForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.label8);
			this.Controls.Add(this.label7);
			this.Controls.Add(this.label6);
			this.Controls.Add(this.GestationalAgeNumBox);
			this.Controls.Add(this.OperationTypeComboBoxTbl);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.DateBox);
			this.Controls.Add(this.ChildGroupBox);
			this.Controls.Add(this.ProgramNameTextBox);
			this.Controls.Add(this.PregnTypeComboBox);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.CourseOfPregnancyDbcTextBox);
			this.Controls.Add(this.NumberLabel);
			this.Controls.Add(this.NumberAKUZNumBox);
			this.Controls.Add(this.PregnancyOutcomeDbcComboBoxTbl);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.AbortTypeLabel);
			this.Controls.Add(this.PregnancyOutcomeLabel);
			this.Controls.Add(this.DeliveryTypeDbcComboBoxTbl);
			this.Controls.Add(this.AbortTypeDbcComboBoxTbl);
			this.Controls.Add(this.YearAKUZNumBox);
			this.Controls.Add(this.DeliveryTypeLabel);
			this.FetchMode = PriteTra.UI.FetchMode.None;
			this.MaximumSize = new System.Drawing.Size(533, 435);
			this.MinimumSize = new System.Drawing.Size(533, 435);
			this.Name = "PregnanciesInformationForm";
			this.Size = new System.Drawing.Size(533, 435);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			this.ChildGroupBox.ResumeLayout(false);
			this.ChildGroupBox.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.ChildDataGrid)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion
	}

	
}
