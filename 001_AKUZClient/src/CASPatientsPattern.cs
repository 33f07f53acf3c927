/*
 * Shows a list of obstetric risk questionnaires whose CAS flag is set, with one row for each
 * questionnaire. GetData calls GetPatientsWard, which runs the query in GetPatients. It then turns
 * each returned record into a row with card number, name, pregnancy term, birth date with age, MKB
 * code and latest risk result, and loads the rows into an iGrid. Selecting a row stores it as
 * SelectedObject and updates the info panel. Double-clicking a row opens the questionnaire's form.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using AKUZ.Entities;
using PriteTra.Common;
using PriteTra.Common.Collections;
using PriteTra.Expression;
using PriteTra.Processes.UI;
using VCLib.WinForms.Controls;
using AKUZ.Common;

namespace AKUZ.Client
{
    /// <summary>
    /// List pane built on MainPattern; it reads its context values (date, post, division) from the
    /// ARM attribute store.
    /// </summary>
    public class CASPatientsPattern : MainPattern
    {
        public CASPatientsPattern()
        {
            InitializeComponent();
            // Entities is assigned the shared static list, so every instance refers to the same
            // list object.
            this.Entities = PatternEntities;
            // A height of zero hides the filter chip panel, although its lexems are still read in
            // GetPatients.
            customFiltersControl1.Height = 0;
            NetGrid = new VCLib.WinForms.Controls.NetGrid.iGrid();
            NetGrid.Name = "PatientsInDivisionPatternView";
            NetGrid.DoubleClick += new EventHandler(ListView_DoubleClick);
            NetGrid.SelectionChanged += new EventHandler(ListView_SelectedIndexChanged);
            // Column 0 is the first column added in InitializeComponent, the risk indicator
            // column; GetPatientsWard generates indicators only while this index is not -1.
            NetGrid.IndicatorColumnIndex = 0;
            ArmExtension.SetNetGridEvents(this);
        }

        /// <summary>
        /// Refreshes without fetching data or showing the loading circle, then loads the preset
        /// filters into the filter control.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            RefreshPattern(false, false);
            customFiltersControl1.SetChipset(PresetFilters);
        }

        /// <summary>
        /// Rows are rebuilt before the base data step runs.
        /// </summary>
        public override void GetData()
        {
            GetPatientsWard();
            base.GetData();
        }

        /// <summary>
        /// After the base refresh, the search control is re-bound to the list view so that its
        /// search types match the current columns.
        /// </summary>
        public override void RefreshPattern(bool needGetData = true, bool needLoadingCircle = true)
        {
            base.RefreshPattern(needGetData, needLoadingCircle);
            searchControl1.SetSearchTypesCollection(PatientsInDispScallableListView);
        }

        #region Properties

        /// <summary>
        /// Each property unboxes an ARM attribute by key; a missing or wrongly typed value throws
        /// on the cast.
        /// </summary>
        AKUZ.Entities.POST CurrentPost { get { return (AKUZ.Entities.POST)GetArmAttribute("CurrentPost"); } }
        DateTime CurrentDate { get { return (DateTime)GetArmAttribute("CurrentDate"); } }
        bool IsTreatingDoctor { get { return (bool)GetArmAttribute("IsTreatingDoctor"); } }
        public static List<string> PatternEntities = new List<string> { "OBSTETRICS_RISKS_ANKETA" };

        DateTime CurrentDateTime { get { return (DateTime)GetArmAttribute("CurrentDateTime"); } }
        #endregion

        #region Data

        /// <summary>
        /// Builds and runs the questionnaire query. Returns null when the filter control yields an
        /// empty lexem list, and the caller then leaves the grid unfilled.
        /// </summary>
        private QueryResult GetPatients()
        {
            Query query = new Query("AKUZ.OBSTETRICS_RISKS_ANKETA");
            Criteria criteria = new Criteria();
            // Requires the dispensarisation's end link to match the DISPANSERISATION_END operand.
            criteria.Add(new Criterion(new Path(OBSTETRICS_RISKS_ANKETA.sipPregnantDispanserisation, DISPANSERISATION_INIT.silDispanserisationEnd), new BaseObjectOperand("AKUZ.DISPANSERISATION_END")));
            // Only questionnaires with the CAS flag set to true are selected.
            criteria.Add(new Criterion(new Path(OBSTETRICS_RISKS_ANKETA.siaCAS), new ConstOperand(true)));

            // The user filter lexems are combined with Or, so a record needs to match only one of
            // them.
            Criteria filterCriteria = new Criteria(ConditionType.Or);

            List<string> filters = customFiltersControl1.GetLexems("OBSTETRICS_RISKS_ANKETA");
            if (filters != null)
            {
                // A null lexem list means no filtering. A non-empty list adds the Or group as one
                // nested condition. An empty list returns null, so the caller shows no rows.
                if (filters.Count > 0)
                {
                    foreach (var filter in filters)
                    {
                        filterCriteria.Add(LexemProcessor.ParseAny(filter));
                    }

                    criteria.Add(filterCriteria);
                }
                else
                {
                    return null;
                }
            }

            query.Condition = criteria;
            
            query.TempTableMode = true;

            // Sets the related values returned with each record. The row code in GetPatientsWard
            // reads the card, the patient, the women's consultation, the MKB code and the
            // patient's questionnaire list through these paths.
            query.ReturnAttributes = new PathsCollection();
            query.ReturnAttributes.Add(new Path(OBSTETRICS_RISKS_ANKETA.sipPregnantDispanserisation, AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.siaNumber));

            query.ReturnAttributes.Add(new Path(OBSTETRICS_RISKS_ANKETA.sipPregnantDispanserisation, AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siaFatherName));
            query.ReturnAttributes.Add(new Path(OBSTETRICS_RISKS_ANKETA.sipPregnantDispanserisation, AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siaLastName));
            query.ReturnAttributes.Add(new Path(OBSTETRICS_RISKS_ANKETA.sipPregnantDispanserisation, AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siaFirstName));
            query.ReturnAttributes.Add(new Path(OBSTETRICS_RISKS_ANKETA.sipPregnantDispanserisation, AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siaBirthday));
            query.ReturnAttributes.Add(new Path(OBSTETRICS_RISKS_ANKETA.sipPregnantDispanserisation, AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siaAge));

            query.ReturnAttributes.Add(new Path(OBSTETRICS_RISKS_ANKETA.sipPregnantDispanserisation, DISPANSERISATION_INIT.siaMkb));
            query.ReturnAttributes.Add(new Path(OBSTETRICS_RISKS_ANKETA.sipPregnantDispanserisation, AMBULANCE_CARD_RECORD.siaPostingDate));
            query.ReturnAttributes.Add(new Path(OBSTETRICS_RISKS_ANKETA.sipPregnantDispanserisation, DISPANSERISATION_INIT.silDispanserisationEnd));
            query.ReturnAttributes.Add(new Path(OBSTETRICS_RISKS_ANKETA.sipPregnantDispanserisation, AMBULANCE_CARD_RECORD.sipAmbulanceEvent));
            query.ReturnAttributes.Add(new Path(OBSTETRICS_RISKS_ANKETA.sipPregnantDispanserisation, PREGNANT_DISPANSERISATION.sipObstetricHospitalStage, OBSTETRIC_HOSPITAL_STAGE.siaPostingDate));
            query.ReturnAttributes.Add(new Path(OBSTETRICS_RISKS_ANKETA.sipPregnantDispanserisation, PREGNANT_DISPANSERISATION.sipObstetricHospitalStage, OBSTETRIC_HOSPITAL_STAGE.siaChildbirthTime));
            query.ReturnAttributes.Add(new Path(OBSTETRICS_RISKS_ANKETA.sipPregnantDispanserisation, PREGNANT_DISPANSERISATION.silWomensConsultation, WOMENS_CONSULTATION.siaEstimatedConceptionDateByUSI));
            query.ReturnAttributes.Add(new Path(OBSTETRICS_RISKS_ANKETA.sipPregnantDispanserisation, PREGNANT_DISPANSERISATION.silWomensConsultation, WOMENS_CONSULTATION.siaLastMenstruationDate));
            query.ReturnAttributes.Add(new Path(OBSTETRICS_RISKS_ANKETA.sipPregnantDispanserisation, PREGNANT_DISPANSERISATION.silWomensConsultation, WOMENS_CONSULTATION.siaPregnancyTermWeek));
            query.ReturnAttributes.Add(new Path(OBSTETRICS_RISKS_ANKETA.sipPregnantDispanserisation, PREGNANT_DISPANSERISATION.silWomensConsultation, WOMENS_CONSULTATION.siaFirstUSIDate));
            // These paths go through the patient to all of the patient's questionnaires, so
            // GetPatientsWard can pick the most recent result instead of the one on the matched
            // record.
            query.ReturnAttributes.Add(new Path(OBSTETRICS_RISKS_ANKETA.sipPregnantDispanserisation, AMBULANCE_CARD_RECORD.sipPatientBase, PATIENT.sicObstetricsRisksAnketas, OBSTETRICS_RISKS_ANKETA.siaTotalScore));
            query.ReturnAttributes.Add(new Path(OBSTETRICS_RISKS_ANKETA.sipPregnantDispanserisation, AMBULANCE_CARD_RECORD.sipPatientBase, PATIENT.sicObstetricsRisksAnketas, OBSTETRICS_RISKS_ANKETA.siaVTECRiskSum));
            query.ReturnAttributes.Add(new Path(OBSTETRICS_RISKS_ANKETA.sipPregnantDispanserisation, AMBULANCE_CARD_RECORD.sipPatientBase, PATIENT.sicObstetricsRisksAnketas, OBSTETRICS_RISKS_ANKETA.siaPERiskSum));
            query.ReturnAttributes.Add(new Path(OBSTETRICS_RISKS_ANKETA.sipPregnantDispanserisation, AMBULANCE_CARD_RECORD.sipPatientBase, PATIENT.sicObstetricsRisksAnketas, OBSTETRICS_RISKS_ANKETA.siaEarlyGestation));
            query.ReturnAttributes.Add(new Path(OBSTETRICS_RISKS_ANKETA.sipPregnantDispanserisation, AMBULANCE_CARD_RECORD.sipPatientBase, PATIENT.sicObstetricsRisksAnketas, OBSTETRICS_RISKS_ANKETA.siaIUIRisk));
            query.ReturnAttributes.Add(new Path(OBSTETRICS_RISKS_ANKETA.sipPregnantDispanserisation, AMBULANCE_CARD_RECORD.sipPatientBase, PATIENT.sicObstetricsRisksAnketas, OBSTETRICS_RISKS_ANKETA.siaHemorrhagicComplications));
            query.ReturnAttributes.Add(new Path(OBSTETRICS_RISKS_ANKETA.sipPregnantDispanserisation, AMBULANCE_CARD_RECORD.sipPatientBase, PATIENT.sicObstetricsRisksAnketas, OBSTETRICS_RISKS_ANKETA.siaFetalGrowthRisk));
            query.ReturnAttributes.Add(new Path(OBSTETRICS_RISKS_ANKETA.sipPregnantDispanserisation, AMBULANCE_CARD_RECORD.sipPatientBase, PATIENT.sicObstetricsRisksAnketas, OBSTETRICS_RISKS_ANKETA.siaPerinatalLosses));
            query.ReturnAttributes.Add(new Path(OBSTETRICS_RISKS_ANKETA.sipPregnantDispanserisation, AMBULANCE_CARD_RECORD.sipPatientBase, PATIENT.sicObstetricsRisksAnketas, OBSTETRICS_RISKS_ANKETA.siaCAS));
            query.ReturnAttributes.Add(new Path(OBSTETRICS_RISKS_ANKETA.sipPregnantDispanserisation, AMBULANCE_CARD_RECORD.sipPatientBase, PATIENT.sicObstetricsRisksAnketas, OBSTETRICS_RISKS_ANKETA.siaSociobiologicalRisk));
            query.ReturnAttributes.Add(new Path(OBSTETRICS_RISKS_ANKETA.sipPregnantDispanserisation, AMBULANCE_CARD_RECORD.sipPatientBase, PATIENT.sicObstetricsRisksAnketas, OBSTETRICS_RISKS_ANKETA.siaMonitoringByDiagnosis));
            query.ReturnAttributes.Add(new Path(OBSTETRICS_RISKS_ANKETA.sipPregnantDispanserisation, AMBULANCE_CARD_RECORD.sipPatientBase, PATIENT.sicObstetricsRisksAnketas, OBSTETRICS_RISKS_ANKETA.siaPostingDate));

            // хардкод атрибутов для индикатора
            query.ReturnAttributes.Add(GetRequiredAttributesForIndicators("OBSTETRICS_RISKS_ANKETA", (AKUZ.Entities.DIVISION)GetArmAttribute("CurrentDivision")));

            return query.Run();
        }

        /// <summary>
        /// Clears the list view, applies saved grid preferences, then builds one grid row for each
        /// returned questionnaire that has a pregnancy dispensarisation.
        /// </summary>
        private void GetPatientsWard()
        {
            PatientsInDispScallableListView.Items.Clear();
            ArmExtension.SetPreferenceNetGrid(this, PatientsInDispScallableListView);

            QueryResult queryResult = GetPatients();

            // Shown in the risk column when the patient has no questionnaire with a readable
            // result.
            string riskValue = "---";

            if (queryResult != null)
            {
                foreach (OBSTETRICS_RISKS_ANKETA anketa in queryResult)
                {
                    if (anketa.PregnantDispanserisation != null)
                    {
                        PREGNANT_DISPANSERISATION pregnantDispanserisation = anketa.PregnantDispanserisation;
                        // The reset is needed because riskValue is declared outside the loop.
                        // Without it, a patient with no questionnaires would show the previous
                        // row's result.
                        riskValue = "---";
                        // The item's own text stays empty and fills the indicator column, so the
                        // six subitems line up with columns two to seven.
                        ListViewItem item = new ListViewItem();
                        item.SubItems.Add(pregnantDispanserisation.AmbulanceCard.Number.Value);
                        item.SubItems.Add(pregnantDispanserisation.AmbulanceCard.Patient.cFIO);

                        // The pregnancy term is calculated against the ARM's CurrentDate, not the
                        // system clock.
                        item.SubItems.Add(pregnantDispanserisation.WomensConsultation.GetCurrentPregnancyTerm(CurrentDate));
                        // For example, a birthday of 5 March 1990 and an age of 34 give
                        // "05.03.1990 (34)"; the "yyy" format still prints all four digits of the
                        // year.
                        item.SubItems.Add(pregnantDispanserisation.AmbulanceCard.Patient.Birthday.Value.ToString("dd.MM.yyy") + " (" + pregnantDispanserisation.AmbulanceCard.Patient.GetAttributeAsString(PATIENT.siaAge) + ")");
                        item.SubItems.Add(pregnantDispanserisation.Mkb.Value);
                        if (pregnantDispanserisation.PatientBase.ObstetricsRisksAnketas.Count > 0)
                        {
                            ChildList list = pregnantDispanserisation.PatientBase.ObstetricsRisksAnketas;
                            LexemList sortAttributes = new LexemList();
                            sortAttributes.Add(new Path(OBSTETRICS_RISKS_ANKETA.siaPostingDate));
                            // The patient's questionnaires are sorted by posting date using the
                            // direction flag given. The element taken below is the last one after
                            // this sort.
                            list.Sort(sortAttributes, new List<bool> { true });

                            OBSTETRICS_RISKS_ANKETA riskAnketa = pregnantDispanserisation.PatientBase.ObstetricsRisksAnketas[pregnantDispanserisation.PatientBase.ObstetricsRisksAnketas.Count - 1] as OBSTETRICS_RISKS_ANKETA;

                            if (riskAnketa != null)
                            {
                                // The calculated result attribute is read as display text and
                                // replaces the "---" default.
                                riskValue = riskAnketa.GetAttributeAsString(OBSTETRICS_RISKS_ANKETA.siacResult);
                            }
                        }

                        item.SubItems.Add(riskValue);

                        // The tag keeps the questionnaire itself, which the selection handlers get
                        // back through GetSelectedObject.
                        item.Tag = anketa;

                        if (NetGrid.IndicatorColumnIndex != -1)
                        {
                            GenerateIndicators((BaseObject) item.Tag);
                        }

                        // Rows are collected first; FillWithDataTable then pushes them all into
                        // the grid in one step.
                        NetGrid.AddRowNetGrid(item, null);
                    }
                }

                NetGrid.FillWithDataTable();
                // Saved column and sort settings are restored after filling, so they apply to the
                // new rows.
                ArmExtension.RestoreSettings(this);
                // Assigning a space first makes the next assignment a change even when the search
                // text is the same as before, so the typed search is applied to the freshly loaded
                // rows.
                NetGrid.SearchAsType.SearchText = " ";
                NetGrid.SearchAsType.SearchText = searchControl1.SearchBox.Text;
            }
        }
        #endregion

        #region Event Handlers
        /// <summary>
        /// Stores the selected row object. For a questionnaire, it also shows its
        /// dispensarisation's ambulance event in the main form's info panel, then refreshes the
        /// pane without fetching data.
        /// </summary>
        private void ListView_SelectedIndexChanged(object sender, EventArgs e)
        {
            SelectedObject = NetGrid.GetSelectedObject() as BaseObject;

            OBSTETRICS_RISKS_ANKETA ora = SelectedObject as OBSTETRICS_RISKS_ANKETA;
            if (ora != null)
            {
                SelectedObject = ora;
                ARMMainForm.SetInfoPanel(ora.PregnantDispanserisation.AmbulanceEvent);
            }
            RefreshPattern(false);
        }

        /// <summary>
        /// Opens the form for the double-clicked questionnaire; rows holding any other object type
        /// are ignored.
        /// </summary>
        private void ListView_DoubleClick(object sender, EventArgs e)
        {
            SelectedObject = NetGrid.GetSelectedObject();
            OBSTETRICS_RISKS_ANKETA an = SelectedObject as OBSTETRICS_RISKS_ANKETA;
            if (an != null)
                OpenFormProcess.Run(an, true, Context, this, null, true);
        }

        #endregion

        #region Designer

        /// <summary>
        /// InitializeComponent never assigns this field, so the null check in Dispose skips it.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private CustomFiltersControl customFiltersControl1;
        private SearchControl searchControl1;
        private ScallableListView scallableListView1;
        private ScallableListView PatientsInDispScallableListView;
        private ColumnHeader columnHeader1;
        private ColumnHeader columnHeader2;
        private ColumnHeader columnHeader3;
        private ColumnHeader columnHeader4;
        private ColumnHeader columnHeader9;
        private ColumnHeader columnHeader6;
        private ColumnHeader columnHeader7;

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
        /// Docks the filter panel and the search bar at the top, with the patient list filling the
        /// rest of the pane. The seven columns are in the same order in which GetPatientsWard adds
        /// the row values.
        /// </summary>
        private void InitializeComponent()
        {
            this.searchControl1 = new VCLib.WinForms.Controls.SearchControl();
            this.scallableListView1 = new VCLib.WinForms.Controls.ScallableListView();
            this.PatientsInDispScallableListView = new VCLib.WinForms.Controls.ScallableListView();
            this.columnHeader4 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader6 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader9 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader7 = new System.Windows.Forms.ColumnHeader();
            this.customFiltersControl1 = new AKUZ.Client.CustomFiltersControl();
            this.SuspendLayout();
            // 
            // searchControl1
            // 
            this.searchControl1.BackColor = System.Drawing.Color.Transparent;
            this.searchControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.searchControl1.Location = new System.Drawing.Point(0, 40);
            this.searchControl1.MaximumSize = new System.Drawing.Size(2000, 27);
            this.searchControl1.MinimumSize = new System.Drawing.Size(527, 27);
            this.searchControl1.Name = "searchControl1";
            this.searchControl1.Size = new System.Drawing.Size(1030, 27);
            this.searchControl1.TabIndex = 0;
            // 
            // scallableListView1
            // 
            this.scallableListView1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.scallableListView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.scallableListView1.EditorMode = false;
            this.scallableListView1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.scallableListView1.FullRowSelect = true;
            this.scallableListView1.GridLines = true;
            this.scallableListView1.GroupItemByColor = false;
            this.scallableListView1.HideSelection = false;
            this.scallableListView1.Location = new System.Drawing.Point(0, 27);
            this.scallableListView1.MultiSelect = false;
            this.scallableListView1.Name = "scallableListView1";
            this.scallableListView1.OwnerDraw = true;
            this.scallableListView1.ShowItemToolTips = true;
            this.scallableListView1.Size = new System.Drawing.Size(986, 463);
            this.scallableListView1.TabIndex = 2;
            this.scallableListView1.UseCompatibleStateImageBehavior = false;
            this.scallableListView1.View = System.Windows.Forms.View.Details;
            // 
            // PatientsInDispScallableListView
            // 
            this.PatientsInDispScallableListView.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.PatientsInDispScallableListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader4,
            this.columnHeader1,
            this.columnHeader2,
            this.columnHeader6,
            this.columnHeader3,
            this.columnHeader9,
            this.columnHeader7});
            this.PatientsInDispScallableListView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PatientsInDispScallableListView.EditorMode = false;
            this.PatientsInDispScallableListView.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.PatientsInDispScallableListView.FullRowSelect = true;
            this.PatientsInDispScallableListView.GridLines = true;
            this.PatientsInDispScallableListView.GroupItemByColor = false;
            this.PatientsInDispScallableListView.HideSelection = false;
            this.PatientsInDispScallableListView.Location = new System.Drawing.Point(0, 67);
            this.PatientsInDispScallableListView.MultiSelect = false;
            this.PatientsInDispScallableListView.Name = "PatientsInDispScallableListView";
            this.PatientsInDispScallableListView.OwnerDraw = true;
            this.PatientsInDispScallableListView.ShowItemToolTips = true;
            this.PatientsInDispScallableListView.Size = new System.Drawing.Size(1030, 420);
            this.PatientsInDispScallableListView.TabIndex = 3;
            this.PatientsInDispScallableListView.UseCompatibleStateImageBehavior = false;
            this.PatientsInDispScallableListView.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = "Индикаторы риска";
            this.columnHeader4.Width = 51;
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "АК";
            this.columnHeader1.Width = 92;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "ФИО";
            this.columnHeader2.Width = 138;
            // 
            // columnHeader6
            // 
            this.columnHeader6.Text = "Срок в неделях";
            this.columnHeader6.Width = 78;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "Дата рождения";
            this.columnHeader3.Width = 144;
            // 
            // columnHeader9
            // 
            this.columnHeader9.Text = "МКБ";
            this.columnHeader9.Width = 101;
            // 
            // columnHeader7
            // 
            this.columnHeader7.Text = "Акушерские риски";
            this.columnHeader7.Width = 131;
            // 
            // customFiltersControl1
            // 
            this.customFiltersControl1.AutoScroll = true;
            this.customFiltersControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.customFiltersControl1.Location = new System.Drawing.Point(0, 0);
            this.customFiltersControl1.Name = "customFiltersControl1";
            this.customFiltersControl1.Size = new System.Drawing.Size(1030, 40);
            this.customFiltersControl1.TabIndex = 11;
            // 
            // CASPatientsPattern
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.PatientsInDispScallableListView);
            this.Controls.Add(this.searchControl1);
            this.Controls.Add(this.customFiltersControl1);
            this.Name = "CASPatientsPattern";
            this.Size = new System.Drawing.Size(1030, 487);
            this.ResumeLayout(false);

        }

        #endregion
        #endregion
    }
}
