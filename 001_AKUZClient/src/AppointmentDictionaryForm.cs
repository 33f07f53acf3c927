/*
 * Edits one APPOINTMENT_DICTIONARY entry: its dates, authors, division, name, description, drug
 * and procedure lists, and intake scheme. CustomInitControls binds each control to an attribute
 * path and loads the frequency dictionary choices. RefreshData then chooses between two scheme
 * layouts, and when the manual layout is used it turns the stored day-of-week bit mask into
 * checked list items. The edit handlers write derived values back into the bound object and
 * refresh the affected controls. GetRequiredAttributes lists the nested paths these handlers and
 * list views read, so they are fetched together with the entry.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using AKUZ.Entities;
using PHARM.Entities;
using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Expression;
using PriteTra.UI;
using PriteTra.UI.Common;
using IDataControl = PriteTra.UI.Common.IDataControl;
using VCLib.Expressions;
using VCLib.Expressions.SpecialQuries;

namespace AKUZ.Client 
{
	/// <summary>
	/// Form for one appointment dictionary entry. Every handler reads and writes the entry through
	/// AppointmentDictionary rather than holding its own copy.
	/// </summary>
	public class AppointmentDictionaryForm : AKUZDataForm
	{
		private System.ComponentModel.IContainer components = null;
		private System.Windows.Forms.Label label1;
		private PriteTra.UI.VCLibLinkBox DivisionLinkBox;
		private PriteTra.UI.VCLibDateBox DateAddDateBox;
		private PriteTra.UI.VCLibLinkBox PostAddLinkBox;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label label4;
		private PriteTra.UI.DbcTextBox AppointmentNameTextBox;
		private System.Windows.Forms.Label label5;
		private PriteTra.UI.DbcTextBox DescrTextBox;
		private System.Windows.Forms.Label label10;
		private PriteTra.UI.DbcNumBox FrequencyBox;
		private PriteTra.UI.DbcComboBoxTbl PeriodicalyBox;
		private PriteTra.UI.DbcNumBox NumberBox;
		private PriteTra.UI.DbcCheckBox AmbulanceAppointment;
		private PriteTra.UI.DbcComboBoxTbl RegimeIntakeComboBox;
		private System.Windows.Forms.Label label6;
		private PriteTra.UI.VCLibDateBox DateExcludeDateBox;
		private System.Windows.Forms.Label label14;
		private PriteTra.UI.VCLibLinkBox ExcludePostLinkBox;
		private System.Windows.Forms.Label label16;
		private System.Windows.Forms.Label DateExclude;
		private System.Windows.Forms.GroupBox groupBox2;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.Label label11;
		private PriteTra.UI.DbcComboBoxTbl MotorActivityComboBox;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.TabControl ComponentsTabControl;
		private System.Windows.Forms.TabPage tabPage1;
		private PriteTra.UI.VCLibListView PreparatsListView;
		private System.Windows.Forms.ColumnHeader columnHeader2;
		private System.Windows.Forms.TabPage tabPage2;
		private System.Windows.Forms.ColumnHeader columnHeader1;
		private System.Windows.Forms.ColumnHeader columnHeader3;
		private VCLibListView ServicesListView;
		private System.Windows.Forms.ColumnHeader columnHeader6;
		private System.Windows.Forms.GroupBox SchemaGroupBox;
		private System.Windows.Forms.Label label9;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.Label label13;
		private DbcTextBox InfoTextBox;
		private System.Windows.Forms.Label label12;
		/// <summary>
		/// Seven items, Monday first; item i stands for bit i of the DaysOfWeek mask.
		/// </summary>
		private DbcBitCheckedListBox dayOfWeekListBox;
		private VCLibLinkBox IntakeTypeLinkBox;
        /// <summary>
        /// Bound in CustomInitControls to the ReceptionPeriod bit mask, which the frequency handler
        /// computes from time bands.
        /// </summary>
        private DbcBitCheckedListBox choiceCheckBox;
        private DbcComboBoxTbl AppointmentsFrequencyDictionaryComboBox;
        
		public AppointmentDictionaryForm()
		{
			InitializeComponent();
		}

        /// <summary>
        /// Casts the object the form is currently bound to, so it is only valid once a data object
        /// is set.
        /// </summary>
        private APPOINTMENT_DICTIONARY AppointmentDictionary
        {
            get { return (APPOINTMENT_DICTIONARY)DataObjectAtPath; }
        }

		protected override void CustomInitControls()
		{
            DateAddDateBox.SetDataPath(new Path(APPOINTMENT_DICTIONARY.siaDateAdd));
			// Overrides the designer value of true for this box.
			DateAddDateBox.EditTextInShortDateFromat = false;
			Connect(DateAddDateBox);
            
            PostAddLinkBox.SetDataPath(new Path(APPOINTMENT_DICTIONARY.sipPostAdd));
            Connect(PostAddLinkBox);

            InfoTextBox.SetDataPath(new Path(APPOINTMENT_DICTIONARY.siaSchemeReception));
            Connect(InfoTextBox);

            DivisionLinkBox.SetDataPath(new Path(APPOINTMENT_DICTIONARY.sipDivision));
            Connect(DivisionLinkBox);

            RegimeIntakeComboBox.SetDataPath(new Path(APPOINTMENT_DICTIONARY.sichIntakeRegime));
            Connect(RegimeIntakeComboBox);

            AppointmentNameTextBox.SetDataPath(new Path(APPOINTMENT_DICTIONARY.siaAppointmentName));
            Connect(AppointmentNameTextBox);

            DescrTextBox.SetDataPath(new Path(APPOINTMENT_DICTIONARY.siaDescription));
            Connect(DescrTextBox);

            AmbulanceAppointment.SetDataPath(new Path(APPOINTMENT_DICTIONARY.siaAmbulanceAppointment));
            Connect(AmbulanceAppointment);

            IntakeTypeLinkBox.SetDataPath(new Path(APPOINTMENT_DICTIONARY.sipEhrRusVls373));
            Connect(IntakeTypeLinkBox);

            FrequencyBox.SetDataPath(new Path(APPOINTMENT_DICTIONARY.siaFrequency));
            Connect(FrequencyBox);

            PeriodicalyBox.SetDataPath(new Path(APPOINTMENT_DICTIONARY.sichPeriodicity));
            Connect(PeriodicalyBox);
            
            NumberBox.SetDataPath(new Path(APPOINTMENT_DICTIONARY.siaNumberMake));
            Connect(NumberBox);

            DateExcludeDateBox.SetDataPath(new Path(APPOINTMENT_DICTIONARY.siaDateExclude));
            // Overrides the designer value of true, as for the creation date box.
            DateExcludeDateBox.EditTextInShortDateFromat = false;
            Connect(DateExcludeDateBox);

            ExcludePostLinkBox.SetDataPath(new Path(APPOINTMENT_DICTIONARY.sipPostExclude));
            Connect(ExcludePostLinkBox);

            MotorActivityComboBox.SetDataPath(new Path(APPOINTMENT_DICTIONARY.sichMotorActivity));
            Connect(MotorActivityComboBox);

            AppointmentsFrequencyDictionaryComboBox.SetDataPath(new Path(APPOINTMENT_DICTIONARY.sipAppointmentsFrequencyDictionary));
            // The designer sets choice mode on; here it is turned off so the box can be filled
            // below with dictionary objects instead of the designer's fixed strings.
            AppointmentsFrequencyDictionaryComboBox.ChoiceAttributeMode = false;
            
            // Loads only active frequency entries, filtered on their interval type, with display
            // names for the list, then sorts them by name before filling the box.
            Query _appointmentsFrequencyDictionaryQuery = new Query("AKUZ.APPOINTMENTS_FREQUENCY_DICTIONARY");
            _appointmentsFrequencyDictionaryQuery.ReturnAttributes.Add(new Path(BaseObject.SSDisplayName));
            Criteria _appointmentsFrequencyDictionaryCriteria = new Criteria();
            _appointmentsFrequencyDictionaryCriteria.Add(new Criterion(new Path(APPOINTMENTS_FREQUENCY_DICTIONARY.siaActive),
                                                                        new ConstOperand(true)));
            _appointmentsFrequencyDictionaryCriteria.Add(new Criterion(new Path(APPOINTMENTS_FREQUENCY_DICTIONARY.sichIntervalType), 
                                                                        new ConstOperand(3), 
                                                                        CriterionOperator.Less));
            _appointmentsFrequencyDictionaryCriteria.Add(new Criterion(new Path(APPOINTMENTS_FREQUENCY_DICTIONARY.sichIntervalType), 
                                                                        new ConstOperand(4), 
                                                                        CriterionOperator.Less));
            _appointmentsFrequencyDictionaryQuery.Condition = _appointmentsFrequencyDictionaryCriteria;
            QueryResult _appointmentsFrequencyDictionaryResult = _appointmentsFrequencyDictionaryQuery.Run();
            _appointmentsFrequencyDictionaryResult.Sort(new LexemList(APPOINTMENTS_FREQUENCY_DICTIONARY.siacName));
            AppointmentsFrequencyDictionaryComboBox.FillComboBoxWithBaseObjects(_appointmentsFrequencyDictionaryResult);
            // A single matching entry is preselected so the user does not have to open the list.
            if (_appointmentsFrequencyDictionaryResult.Count == 1)
            {
                AppointmentsFrequencyDictionaryComboBox.SelectedIndex = 0;
            }
            // Connected after filling and preselection.
            Connect(AppointmentsFrequencyDictionaryComboBox);

            // The list views are bound to child collections; each path in Attributes becomes one
            // column, in the order of the designer's column headers.
            PreparatsListView.SetDataPath(APPOINTMENT_DICTIONARY.sicAppointmentDirLinkMedicaments);
            PathsList _columns = new PathsList();
            _columns.Add(new Path(APPOINTMENT_DIR_LINK_MEDICAMENT.sipCMnn, C_MNN.siaNameRus));
            _columns.Add(new Path(APPOINTMENT_DIR_LINK_MEDICAMENT.sipCTrn, C_TRN.siaNameRus));
            _columns.Add(APPOINTMENT_DIR_LINK_MEDICAMENT.siaDose);
            PreparatsListView.Attributes = _columns;
            Connect(PreparatsListView);

            ServicesListView.SetDataPath(APPOINTMENT_DICTIONARY.sicAppointmentDirLinkProcedures);
            _columns = new PathsList();
            _columns.Add(new Path(APPOINTMENT_DIR_LINK_PROCEDURE.sipProcedurer, MEDICAL_SERVICE.siaName));
            ServicesListView.Attributes = _columns;
            Connect(ServicesListView);

            choiceCheckBox.SetDataPath(APPOINTMENT_DICTIONARY.sichReceptionPeriod);
            Connect(choiceCheckBox);

			dayOfWeekListBox.SetDataPath(APPOINTMENT_DICTIONARY.sichDaysOfWeek);
            Connect(dayOfWeekListBox);
		}

		/// <summary>
		/// Chooses the scheme layout before the base refresh loads values into the connected
		/// controls.
		/// </summary>
		public override void RefreshData()
		{
            // With the dictionary flag set, the frequency and periodicity fields are hidden and
            // the dictionary combo box replaces them; the day-of-week decoding below is skipped in
            // that case.
            if (PharmacologistClientModule.AppointmentDirectory)
            {
                FrequencyBox.Visible = false;
                label8.Visible = false;
                PeriodicalyBox.Visible = false;
                AppointmentsFrequencyDictionaryComboBox.Visible = true;
            }
            else
            {
                AppointmentsFrequencyDictionaryComboBox.Visible = false;

                dayOfWeekListBox.Enabled = !AppointmentDictionary.Periodicity.IsNull && AppointmentDictionary.Periodicity.Value == 4;
                dayOfWeekListBox.Enabled = false;
                
                // New entries and entries with no mask object are left as they are.
                if (AppointmentDictionary.DaysOfWeek != null && !AppointmentDictionary.IsNew)
                {
                    // Reads the mask low bit first and shifts it right after each day, so bit i
                    // checks item i. For example, 96 has bits 5 and 6 set and checks the last two
                    // items. Bits 7 and above are shifted away and are not rebuilt below.
                    for (int i = 0; i < 7; i++)
                    {
                        dayOfWeekListBox.SetItemChecked(i, (AppointmentDictionary.DaysOfWeek.Value & 0x01) == 1);

                        AppointmentDictionary.DaysOfWeek.Value = AppointmentDictionary.DaysOfWeek.Value >> 1;
                    }

                    // This rebuilds the mask from the checked items, so the value consumed by the loop
                    // above is restored. For example, 5 checks Monday and Wednesday, is shifted down
                    // to 0, and is rebuilt as 1 + 4 = 5. Items whose bit is clear are unchecked
                    // above, so they are not added.
                    foreach (object index in dayOfWeekListBox.CheckedIndices)
                    {
                        AppointmentDictionary.DaysOfWeek.Value += 1 << (int)index;
                    }
                }
            }
            
        	// Read-only must be set before the base refresh so the controls it updates come up
        	// read-only.
        	if (Context == "ReadOnly")
			{
				ForceReadOnly = true;
			}
        	base.RefreshData();
        }

		/// <summary>
		/// Adds the nested paths read by the list views and edit handlers, such as the procedure
		/// service name, drug dose and trade name, and the frequency entry's start, end and days,
		/// so they are loaded with the entry.
		/// </summary>
		public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
		{
			var pathsCollection =  base.GetRequiredAttributes(context);
            pathsCollection.Add(APPOINTMENT_DICTIONARY.sichDaysOfWeek);
			pathsCollection.Add(new Path(APPOINTMENT_DICTIONARY.sicAppointmentDirLinkProcedures,
										APPOINTMENT_DIR_LINK_PROCEDURE.sipProcedurer,
										MEDICAL_SERVICE.siaName));
			pathsCollection.Add(new Path(APPOINTMENT_DICTIONARY.sicAppointmentDirLinkMedicaments,
										APPOINTMENT_DIR_LINK_MEDICAMENT.siaDose));
            pathsCollection.Add(new Path(APPOINTMENT_DICTIONARY.sicAppointmentDirLinkMedicaments,
                                        APPOINTMENT_DIR_LINK_MEDICAMENT.sipCTrn,
                                        C_TRN.siaNameRus));
            pathsCollection.Add(new Path(APPOINTMENT_DICTIONARY.sichReceptionPeriod));
            pathsCollection.Add(new Path(APPOINTMENT_DICTIONARY.sichDaysOfWeek));
            pathsCollection.Add(new Path(APPOINTMENT_DICTIONARY.sipAppointmentsFrequencyDictionary,
                                        APPOINTMENTS_FREQUENCY_DICTIONARY.siaTimeStart));
            pathsCollection.Add(new Path(APPOINTMENT_DICTIONARY.sipAppointmentsFrequencyDictionary,
                                        APPOINTMENTS_FREQUENCY_DICTIONARY.siaTimeEnd));
            pathsCollection.Add(new Path(APPOINTMENT_DICTIONARY.sipAppointmentsFrequencyDictionary,
                                        APPOINTMENTS_FREQUENCY_DICTIONARY.sichDaysOfWeek));
            return pathsCollection;
		}

        /// <summary>
        /// Only periodicity value 4 enables the day list; any other value disables it.
        /// </summary>
        private void PeriodicalyBox_OnEdited(object sender, EventArgs e)
        {
            dayOfWeekListBox.Enabled = AppointmentDictionary.Periodicity.Value == 4;
        }

        /// <summary>
        /// Fills the name only while it is empty, so a name the user typed is never replaced. The
        /// first drug wins over the first procedure. For a drug with name X and dose 5, the name
        /// becomes "X 5". With both lists empty the name stays null.
        /// </summary>
        private void ComponentsListView_OnEdited(object sender, EventArgs e)
        {
            if (AppointmentDictionary.AppointmentName.IsNull)
            {
                if (AppointmentDictionary.AppointmentDirLinkMedicaments.Count > 0)
                {
                    var _appAppointmentDirLinkMedicament = (APPOINTMENT_DIR_LINK_MEDICAMENT)AppointmentDictionary.AppointmentDirLinkMedicaments[0];
                    AppointmentDictionary.AppointmentName.Value =
                        string.Format("{0} {1}", _appAppointmentDirLinkMedicament.CMnn.NameRus.Value, _appAppointmentDirLinkMedicament.Dose.Value);
                }
                else
                {
                    if (AppointmentDictionary.AppointmentDirLinkProcedures.Count > 0)
                    {
                        var _appAppointmentDirLinkProcedure = (APPOINTMENT_DIR_LINK_PROCEDURE)AppointmentDictionary.AppointmentDirLinkProcedures[0];
                        AppointmentDictionary.AppointmentName.Value = ((MEDICAL_SERVICE)_appAppointmentDirLinkProcedure.Procedurer).Name.Value;
                    }
                }
                // The name is set on the object directly, so the text box must be refreshed to
                // show it.
                AppointmentNameTextBox.RefreshData();   
            }
        }

        /// <summary>
        /// Runs only when the chosen frequency entry has both a start and an end time; otherwise
        /// nothing changes.
        /// </summary>
        private void AppointmentsFrequencyDictionaryComboBox_OnEdited(object sender, EventArgs e)
        {
            if (AppointmentDictionary.AppointmentsFrequencyDictionary != null && 
                !AppointmentDictionary.AppointmentsFrequencyDictionary.TimeStart.IsNull && 
                !AppointmentDictionary.AppointmentsFrequencyDictionary.TimeEnd.IsNull)
            {
                // Time-of-day bands: morning 04:00–11:59:59, day from 12:00, evening
                // 17:00–23:59:59, and night 00:00–03:59:59.
                TimeSpan morning1 = new TimeSpan(4, 0, 0);
                TimeSpan morning2 = new TimeSpan(11, 59, 59);
                TimeSpan day1 = new TimeSpan(12, 0, 0);
                TimeSpan evening1 = new TimeSpan(17, 0, 0);
                TimeSpan evening2 = new TimeSpan(23, 59, 59);
                TimeSpan night1 = new TimeSpan(0, 0, 0);
                TimeSpan night2 = new TimeSpan(3, 59, 59);
                
                TimeSpan start = AppointmentDictionary.AppointmentsFrequencyDictionary.TimeStart.Value.TimeOfDay;
                TimeSpan end = AppointmentDictionary.AppointmentsFrequencyDictionary.TimeEnd.Value.TimeOfDay;
                
                // Builds a mask with 8 for night, 1 for morning, 2 for day and 4 for evening. The
                // start band sets the first bit, and later bands are added one at a time while the
                // end time reaches each of them in turn.
                int _intervalTypes = 0;
                // Night start, for example 02:00 to 13:00: 8, then 9 because the end is at least
                // 04:00, then 11 because it is at least 12:00; it stays 11 because the end is
                // before 17:00.
                if (start >= night1 && start <= night2)
                {
                    _intervalTypes = 8;
                    if (_intervalTypes == 8 && end >= morning1)
                    {
                        _intervalTypes = 9;
                    }
                    if (_intervalTypes == 9 && end >= day1)
                    {
                        _intervalTypes = 11;
                    }
                    // Unlike the 04:00 and 12:00 steps, the evening step also requires the end to
                    // be no later than 23:59:59.
                    if (_intervalTypes == 11 && end >= evening1 && end <= evening2)
                    {
                        _intervalTypes = 15;
                    }
                }
                else
                {
                    // Morning start, for example 08:00 to 18:00: 1, then 3, then 7.
                    if (start >= morning1 && start <= morning2)
                    {
                        _intervalTypes = 1;
                        if (_intervalTypes == 1 && end >= day1)
                        {
                            _intervalTypes = 3;
                        }
                        if (_intervalTypes == 3 && end >= evening1)
                        {
                            _intervalTypes = 7;
                        }
                    }
                    else if (start >= day1 && start < evening1)
                    {
                        _intervalTypes = 2;
                        if (end >= evening1)
                        {
                            _intervalTypes = 6;
                        }
                    }
                    else if (start >= evening1 && start <= evening2)
                    {
                        _intervalTypes = 4;
                    }
                }
                
                // A start outside every range leaves the mask at 0. The mask is written only to
                // ReceptionPeriod, not to the frequency entry.
                AppointmentDictionary.ReceptionPeriod.Value = _intervalTypes;

                // The entry's day mask is copied only when it has one; otherwise the appointment
                // keeps its current days.
                if (!AppointmentDictionary.AppointmentsFrequencyDictionary.DaysOfWeek.IsNull)
                {
                    // The day list is enabled here even in dictionary mode, where RefreshData does
                    // not touch it.
                    dayOfWeekListBox.Enabled = true;
                    AppointmentDictionary.DaysOfWeek.Value = AppointmentDictionary.AppointmentsFrequencyDictionary.DaysOfWeek.Value;
                    dayOfWeekListBox.RefreshData();
                }

                // Both controls are refreshed because ReceptionPeriod, and possibly DaysOfWeek,
                // were set on the object and not through the controls.
                AppointmentsFrequencyDictionaryComboBox.RefreshData();
                choiceCheckBox.RefreshData();
            }
        }

        #region Component Designer generated code
		
	    /// <summary> 
		/// Освободить все используемые ресурсы.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// The designer container is disposed only on an explicit Dispose, and the base class
			// always runs afterwards.
			if( disposing )
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Код, автоматически созданный конструктором компонентов

		/// <summary> 
		/// Требуемый метод для поддержки конструктора — не изменяйте 
		/// содержимое этого метода с помощью редактора кода.
		/// </summary>
		private void InitializeComponent()
		{
            this.label1 = new System.Windows.Forms.Label();
            this.DivisionLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.DateAddDateBox = new PriteTra.UI.VCLibDateBox();
            this.PostAddLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.AppointmentNameTextBox = new PriteTra.UI.DbcTextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.DescrTextBox = new PriteTra.UI.DbcTextBox();
            this.NumberBox = new PriteTra.UI.DbcNumBox();
            this.PeriodicalyBox = new PriteTra.UI.DbcComboBoxTbl();
            this.FrequencyBox = new PriteTra.UI.DbcNumBox();
            this.label10 = new System.Windows.Forms.Label();
            this.AmbulanceAppointment = new PriteTra.UI.DbcCheckBox();
            this.RegimeIntakeComboBox = new PriteTra.UI.DbcComboBoxTbl();
            this.label6 = new System.Windows.Forms.Label();
            this.DateExcludeDateBox = new PriteTra.UI.VCLibDateBox();
            this.label14 = new System.Windows.Forms.Label();
            this.ExcludePostLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.label16 = new System.Windows.Forms.Label();
            this.DateExclude = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.label8 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.MotorActivityComboBox = new PriteTra.UI.DbcComboBoxTbl();
            this.label2 = new System.Windows.Forms.Label();
            this.ComponentsTabControl = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.PreparatsListView = new PriteTra.UI.VCLibListView();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.ServicesListView = new PriteTra.UI.VCLibListView();
            this.columnHeader6 = new System.Windows.Forms.ColumnHeader();
            this.SchemaGroupBox = new System.Windows.Forms.GroupBox();
            this.AppointmentsFrequencyDictionaryComboBox = new PriteTra.UI.DbcComboBoxTbl();
            this.choiceCheckBox = new PriteTra.UI.DbcBitCheckedListBox();
            this.dayOfWeekListBox = new PriteTra.UI.DbcBitCheckedListBox();
            this.label12 = new System.Windows.Forms.Label();
            this.InfoTextBox = new PriteTra.UI.DbcTextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.IntakeTypeLinkBox = new PriteTra.UI.VCLibLinkBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            this.groupBox2.SuspendLayout();
            this.ComponentsTabControl.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.SchemaGroupBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(8, 34);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(138, 13);
            this.label1.TabIndex = 30;
            this.label1.Text = "Использутся в отделении";
            // 
            // DivisionLinkBox
            // 
            this.DivisionLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.DivisionLinkBox.EnteredText = "";
            this.DivisionLinkBox.Location = new System.Drawing.Point(165, 31);
            this.DivisionLinkBox.Name = "DivisionLinkBox";
            this.DivisionLinkBox.Size = new System.Drawing.Size(632, 20);
            this.DivisionLinkBox.TabIndex = 2;
            this.DivisionLinkBox.TabStop = false;
            // 
            // DateAddDateBox
            // 
            this.DateAddDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.DateAddDateBox.EditTextInShortDateFromat = true;
            this.DateAddDateBox.Location = new System.Drawing.Point(165, 5);
            this.DateAddDateBox.Name = "DateAddDateBox";
            this.DateAddDateBox.Size = new System.Drawing.Size(120, 20);
            this.DateAddDateBox.TabIndex = 0;
            // 
            // PostAddLinkBox
            // 
            this.PostAddLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.PostAddLinkBox.EnteredText = "";
            this.PostAddLinkBox.Location = new System.Drawing.Point(468, 5);
            this.PostAddLinkBox.Name = "PostAddLinkBox";
            this.PostAddLinkBox.Size = new System.Drawing.Size(329, 20);
            this.PostAddLinkBox.TabIndex = 1;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(407, 8);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(55, 13);
            this.label3.TabIndex = 133;
            this.label3.Text = "Составил";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(6, 87);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(145, 13);
            this.label4.TabIndex = 30;
            this.label4.Text = "Наименование назначения";
            // 
            // AppointmentNameTextBox
            // 
            this.AppointmentNameTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.AppointmentNameTextBox.Location = new System.Drawing.Point(165, 84);
            this.AppointmentNameTextBox.Name = "AppointmentNameTextBox";
            this.AppointmentNameTextBox.Size = new System.Drawing.Size(632, 20);
            this.AppointmentNameTextBox.TabIndex = 5;
            this.AppointmentNameTextBox.TabStop = false;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(7, 112);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(57, 13);
            this.label5.TabIndex = 30;
            this.label5.Text = "Описание";
            // 
            // DescrTextBox
            // 
            this.DescrTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.DescrTextBox.Location = new System.Drawing.Point(165, 110);
            this.DescrTextBox.Multiline = true;
            this.DescrTextBox.Name = "DescrTextBox";
            this.DescrTextBox.Size = new System.Drawing.Size(632, 42);
            this.DescrTextBox.TabIndex = 6;
            this.DescrTextBox.TabStop = false;
            // 
            // NumberBox
            // 
            this.NumberBox.Location = new System.Drawing.Point(481, 19);
            this.NumberBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.NumberBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.NumberBox.Name = "NumberBox";
            this.NumberBox.Size = new System.Drawing.Size(35, 20);
            this.NumberBox.TabIndex = 2;
            // 
            // PeriodicalyBox
            // 
            this.PeriodicalyBox.ChoiceAttributeMode = true;
            this.PeriodicalyBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.PeriodicalyBox.FormattingEnabled = true;
            this.PeriodicalyBox.Items.AddRange(new object[] {
            "раза в неделю",
            "раз в день",
            "раз в 10 дней",
            "через день",
            "По дням недели"});
            this.PeriodicalyBox.Location = new System.Drawing.Point(282, 20);
            this.PeriodicalyBox.Name = "PeriodicalyBox";
            this.PeriodicalyBox.Size = new System.Drawing.Size(128, 21);
            this.PeriodicalyBox.TabIndex = 1;
            this.PeriodicalyBox.OnEdited += new System.EventHandler(this.PeriodicalyBox_OnEdited);
            // 
            // FrequencyBox
            // 
            this.FrequencyBox.Location = new System.Drawing.Point(156, 20);
            this.FrequencyBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.FrequencyBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.FrequencyBox.Name = "FrequencyBox";
            this.FrequencyBox.Size = new System.Drawing.Size(35, 20);
            this.FrequencyBox.TabIndex = 0;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(6, 23);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(63, 13);
            this.label10.TabIndex = 138;
            this.label10.Text = "Выполнять";
            // 
            // AmbulanceAppointment
            // 
            this.AmbulanceAppointment.AutoSize = true;
            this.AmbulanceAppointment.ForceEditable = true;
            this.AmbulanceAppointment.Location = new System.Drawing.Point(621, 59);
            this.AmbulanceAppointment.Name = "AmbulanceAppointment";
            this.AmbulanceAppointment.Size = new System.Drawing.Size(160, 17);
            this.AmbulanceAppointment.TabIndex = 4;
            this.AmbulanceAppointment.Text = "амбулаторное назначение";
            this.AmbulanceAppointment.UseVisualStyleBackColor = true;
            // 
            // RegimeIntakeComboBox
            // 
            this.RegimeIntakeComboBox.ChoiceAttributeMode = true;
            this.RegimeIntakeComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.RegimeIntakeComboBox.FormattingEnabled = true;
            this.RegimeIntakeComboBox.Items.AddRange(new object[] {
            "раза в неделю",
            "раз в день",
            "раз в 10 дней",
            "через день"});
            this.RegimeIntakeComboBox.Location = new System.Drawing.Point(165, 57);
            this.RegimeIntakeComboBox.Name = "RegimeIntakeComboBox";
            this.RegimeIntakeComboBox.Size = new System.Drawing.Size(437, 21);
            this.RegimeIntakeComboBox.TabIndex = 3;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(8, 61);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(104, 13);
            this.label6.TabIndex = 30;
            this.label6.Text = "Режим назначения";
            // 
            // DateExcludeDateBox
            // 
            this.DateExcludeDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.DateExcludeDateBox.EditTextInShortDateFromat = true;
            this.DateExcludeDateBox.Location = new System.Drawing.Point(162, 17);
            this.DateExcludeDateBox.Name = "DateExcludeDateBox";
            this.DateExcludeDateBox.Size = new System.Drawing.Size(120, 20);
            this.DateExcludeDateBox.TabIndex = 0;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(387, 20);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(58, 13);
            this.label14.TabIndex = 133;
            this.label14.Text = "Исключил";
            // 
            // ExcludePostLinkBox
            // 
            this.ExcludePostLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.ExcludePostLinkBox.EnteredText = "";
            this.ExcludePostLinkBox.Location = new System.Drawing.Point(451, 17);
            this.ExcludePostLinkBox.Name = "ExcludePostLinkBox";
            this.ExcludePostLinkBox.Size = new System.Drawing.Size(334, 20);
            this.ExcludePostLinkBox.TabIndex = 1;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(8, 8);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(84, 13);
            this.label16.TabIndex = 134;
            this.label16.Text = "Дата создания";
            // 
            // DateExclude
            // 
            this.DateExclude.AutoSize = true;
            this.DateExclude.Location = new System.Drawing.Point(5, 20);
            this.DateExclude.Name = "DateExclude";
            this.DateExclude.Size = new System.Drawing.Size(97, 13);
            this.DateExclude.TabIndex = 134;
            this.DateExclude.Text = "Дата исключения";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.DateExcludeDateBox);
            this.groupBox2.Controls.Add(this.DateExclude);
            this.groupBox2.Controls.Add(this.ExcludePostLinkBox);
            this.groupBox2.Controls.Add(this.label14);
            this.groupBox2.Location = new System.Drawing.Point(3, 472);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(791, 47);
            this.groupBox2.TabIndex = 11;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Исключение из справочника назначений";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(197, 23);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(79, 13);
            this.label8.TabIndex = 138;
            this.label8.Text = "(раз(а) в день)";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(6, 48);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(110, 13);
            this.label11.TabIndex = 151;
            this.label11.Text = "Период выполнения";
            // 
            // MotorActivityComboBox
            // 
            this.MotorActivityComboBox.ChoiceAttributeMode = true;
            this.MotorActivityComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.MotorActivityComboBox.FormattingEnabled = true;
            this.MotorActivityComboBox.Items.AddRange(new object[] {
            "раз",
            "дней"});
            this.MotorActivityComboBox.Location = new System.Drawing.Point(619, 333);
            this.MotorActivityComboBox.Name = "MotorActivityComboBox";
            this.MotorActivityComboBox.Size = new System.Drawing.Size(162, 21);
            this.MotorActivityComboBox.TabIndex = 10;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(604, 313);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(184, 13);
            this.label2.TabIndex = 149;
            this.label2.Text = "Режимы двигательной активности";
            // 
            // ComponentsTabControl
            // 
            this.ComponentsTabControl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ComponentsTabControl.Controls.Add(this.tabPage1);
            this.ComponentsTabControl.Controls.Add(this.tabPage2);
            this.ComponentsTabControl.Location = new System.Drawing.Point(3, 158);
            this.ComponentsTabControl.Name = "ComponentsTabControl";
            this.ComponentsTabControl.SelectedIndex = 0;
            this.ComponentsTabControl.Size = new System.Drawing.Size(794, 118);
            this.ComponentsTabControl.TabIndex = 7;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.PreparatsListView);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(786, 92);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Препараты";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // PreparatsListView
            // 
            this.PreparatsListView.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.PreparatsListView.BackColor = System.Drawing.SystemColors.Info;
            this.PreparatsListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader2,
            this.columnHeader1,
            this.columnHeader3});
            this.PreparatsListView.FocusColor = System.Drawing.SystemColors.Info;
            this.PreparatsListView.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.PreparatsListView.FullRowSelect = true;
            this.PreparatsListView.GridLines = true;
            this.PreparatsListView.HeaderImages = null;
            this.PreparatsListView.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.PreparatsListView.HideSelection = false;
            this.PreparatsListView.Location = new System.Drawing.Point(3, 3);
            this.PreparatsListView.MultiSelect = false;
            this.PreparatsListView.Name = "PreparatsListView";
            this.PreparatsListView.OwnerDraw = true;
            this.PreparatsListView.SelectedObject = null;
            this.PreparatsListView.ShowItemToolTips = true;
            this.PreparatsListView.Size = new System.Drawing.Size(780, 81);
            this.PreparatsListView.StyleType = null;
            this.PreparatsListView.TabIndex = 5;
            this.PreparatsListView.UseCompatibleStateImageBehavior = false;
            this.PreparatsListView.View = System.Windows.Forms.View.Details;
            this.PreparatsListView.ViewFilter = null;
            this.PreparatsListView.OnEdited += new System.EventHandler(this.ComponentsListView_OnEdited);
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "МНН";
            this.columnHeader2.Width = 190;
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "ТРН";
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "Доза";
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.ServicesListView);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(786, 92);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "Процедуры";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // ServicesListView
            // 
            this.ServicesListView.BackColor = System.Drawing.SystemColors.Info;
            this.ServicesListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader6});
            this.ServicesListView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ServicesListView.FocusColor = System.Drawing.SystemColors.Info;
            this.ServicesListView.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.ServicesListView.FullRowSelect = true;
            this.ServicesListView.GridLines = true;
            this.ServicesListView.HeaderImages = null;
            this.ServicesListView.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.ServicesListView.HideSelection = false;
            this.ServicesListView.Location = new System.Drawing.Point(3, 3);
            this.ServicesListView.MultiSelect = false;
            this.ServicesListView.Name = "ServicesListView";
            this.ServicesListView.OwnerDraw = true;
            this.ServicesListView.SelectedObject = null;
            this.ServicesListView.ShowItemToolTips = true;
            this.ServicesListView.Size = new System.Drawing.Size(780, 86);
            this.ServicesListView.StyleType = null;
            this.ServicesListView.TabIndex = 6;
            this.ServicesListView.UseCompatibleStateImageBehavior = false;
            this.ServicesListView.View = System.Windows.Forms.View.Details;
            this.ServicesListView.ViewFilter = null;
            this.ServicesListView.OnEdited += new System.EventHandler(this.ComponentsListView_OnEdited);
            // 
            // columnHeader6
            // 
            this.columnHeader6.Text = "Наименование";
            this.columnHeader6.Width = 599;
            // 
            // SchemaGroupBox
            // 
            this.SchemaGroupBox.Controls.Add(this.AppointmentsFrequencyDictionaryComboBox);
            this.SchemaGroupBox.Controls.Add(this.choiceCheckBox);
            this.SchemaGroupBox.Controls.Add(this.dayOfWeekListBox);
            this.SchemaGroupBox.Controls.Add(this.label12);
            this.SchemaGroupBox.Controls.Add(this.InfoTextBox);
            this.SchemaGroupBox.Controls.Add(this.label13);
            this.SchemaGroupBox.Controls.Add(this.label7);
            this.SchemaGroupBox.Controls.Add(this.label10);
            this.SchemaGroupBox.Controls.Add(this.PeriodicalyBox);
            this.SchemaGroupBox.Controls.Add(this.label11);
            this.SchemaGroupBox.Controls.Add(this.label8);
            this.SchemaGroupBox.Controls.Add(this.FrequencyBox);
            this.SchemaGroupBox.Controls.Add(this.NumberBox);
            this.SchemaGroupBox.Location = new System.Drawing.Point(9, 304);
            this.SchemaGroupBox.Name = "SchemaGroupBox";
            this.SchemaGroupBox.Size = new System.Drawing.Size(589, 162);
            this.SchemaGroupBox.TabIndex = 9;
            this.SchemaGroupBox.TabStop = false;
            this.SchemaGroupBox.Text = "Схема приема";
            // 
            // AppointmentsFrequencyDictionaryComboBox
            // 
            this.AppointmentsFrequencyDictionaryComboBox.ChoiceAttributeMode = true;
            this.AppointmentsFrequencyDictionaryComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.AppointmentsFrequencyDictionaryComboBox.FormattingEnabled = true;
            this.AppointmentsFrequencyDictionaryComboBox.Items.AddRange(new object[] {
            "раза в неделю",
            "раз в день",
            "раз в 10 дней",
            "через день",
            "По дням недели"});
            this.AppointmentsFrequencyDictionaryComboBox.Location = new System.Drawing.Point(156, 20);
            this.AppointmentsFrequencyDictionaryComboBox.Name = "AppointmentsFrequencyDictionaryComboBox";
            this.AppointmentsFrequencyDictionaryComboBox.Size = new System.Drawing.Size(254, 21);
            this.AppointmentsFrequencyDictionaryComboBox.TabIndex = 163;
            this.AppointmentsFrequencyDictionaryComboBox.OnEdited += new System.EventHandler(this.AppointmentsFrequencyDictionaryComboBox_OnEdited);
            // 
            // choiceCheckBox
            // 
            this.choiceCheckBox.FormattingEnabled = true;
            this.choiceCheckBox.ItemsList = null;
            this.choiceCheckBox.Location = new System.Drawing.Point(156, 47);
            this.choiceCheckBox.Name = "choiceCheckBox";
            this.choiceCheckBox.Size = new System.Drawing.Size(246, 64);
            this.choiceCheckBox.TabIndex = 162;
            // 
            // dayOfWeekListBox
            // 
            this.dayOfWeekListBox.FormattingEnabled = true;
            this.dayOfWeekListBox.Items.AddRange(new object[] {
            "Понедельник",
            "Вторник",
            "Среда",
            "Четверг",
            "Пятница",
            "Суббота",
            "Воскресенье"});
            this.dayOfWeekListBox.ItemsList = null;
            this.dayOfWeekListBox.Location = new System.Drawing.Point(419, 48);
            this.dayOfWeekListBox.Name = "dayOfWeekListBox";
            this.dayOfWeekListBox.Size = new System.Drawing.Size(138, 109);
            this.dayOfWeekListBox.TabIndex = 161;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(6, 129);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(80, 13);
            this.label12.TabIndex = 157;
            this.label12.Text = "Схема приема";
            // 
            // InfoTextBox
            // 
            this.InfoTextBox.Location = new System.Drawing.Point(156, 126);
            this.InfoTextBox.Name = "InfoTextBox";
            this.InfoTextBox.Size = new System.Drawing.Size(246, 20);
            this.InfoTextBox.TabIndex = 156;
            this.InfoTextBox.TabStop = false;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(522, 22);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(61, 13);
            this.label13.TabIndex = 155;
            this.label13.Text = "день(дней)";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(416, 23);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(59, 13);
            this.label7.TabIndex = 154;
            this.label7.Text = "повторять";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(8, 285);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(39, 13);
            this.label9.TabIndex = 136;
            this.label9.Text = "Метод";
            // 
            // IntakeTypeLinkBox
            // 
            this.IntakeTypeLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.IntakeTypeLinkBox.EnteredText = "";
            this.IntakeTypeLinkBox.Location = new System.Drawing.Point(165, 282);
            this.IntakeTypeLinkBox.Name = "IntakeTypeLinkBox";
            this.IntakeTypeLinkBox.Size = new System.Drawing.Size(632, 20);
            this.IntakeTypeLinkBox.TabIndex = 150;
            // 
            // AppointmentDictionaryForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.IntakeTypeLinkBox);
            this.Controls.Add(this.SchemaGroupBox);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.ComponentsTabControl);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.MotorActivityComboBox);
            this.Controls.Add(this.AmbulanceAppointment);
            this.Controls.Add(this.DescrTextBox);
            this.Controls.Add(this.RegimeIntakeComboBox);
            this.Controls.Add(this.AppointmentNameTextBox);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.DateAddDateBox);
            this.Controls.Add(this.PostAddLinkBox);
            this.Controls.Add(this.label16);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.DivisionLinkBox);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label4);
            this.FetchMode = PriteTra.UI.FetchMode.None;
            this.MaximumSize = new System.Drawing.Size(1600, 523);
            this.MinimumSize = new System.Drawing.Size(800, 523);
            this.Name = "AppointmentDictionaryForm";
            this.Size = new System.Drawing.Size(800, 523);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.ComponentsTabControl.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            this.SchemaGroupBox.ResumeLayout(false);
            this.SchemaGroupBox.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion
		#endregion
	}
}
