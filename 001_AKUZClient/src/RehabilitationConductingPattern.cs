/*
 * Lists rehabilitation courses in a grid and opens the selected one for editing. GetData calls
 * GetCourses first, which runs the query in GetRehabCourses and adds one row per course with the
 * patient name, phase, opening date and status. The query's results are narrowed by the
 * examination-base lexems read from customFiltersControl1. Selecting a row stores the course in
 * SelectedObject and refreshes without reloading. Double-clicking opens that course's form and
 * reloads everything when the form returns a course.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;

using PriteTra.Common;
using PriteTra.Processes.UI;
using PriteTra.Expression;

using VCLib.WinForms.Controls.NetGrid;
using VCLib.WinForms.Controls;
using AKUZ.Entities;

namespace AKUZ.Client
{
    /// <summary>
    /// Паттерн для курсов реабилитации на ВК
    /// </summary>
    public class RehabilitationConductingPattern : MainPattern
    {
        /// <summary>
        /// The same static list is assigned to Entities for every instance, and its
        /// "EXAMINATION_BASE" key is the one GetRehabCourses asks the filter control for.
        /// </summary>
        public static List<string> PatternEntities = new List<string>() { "EXAMINATION_BASE" };
        private IContainer components;
        private SearchControl searchControl1;
        private ScallableListView scallableListView1;
        private ScallableListView RehabCourseScallableListView;
        private ColumnHeader columnHeader1;
        private ColumnHeader columnHeader2;
        private ColumnHeader columnHeader3;
        private ColumnHeader columnHeader4;
        private CustomFiltersControl customFiltersControl1;
        private POST CurrentPost { get { return (POST)GetArmAttribute("CurrentPost"); } }
        private DateTime CurrentDate { get { return (DateTime)GetArmAttribute("CurrentDate"); } }
        /// <summary>
        /// Конструктор
        /// </summary>
        public RehabilitationConductingPattern()
        {
            InitializeComponent();
            Entities = PatternEntities;

            // Collapses the filter strip to zero height. The control stays in Controls, so
            // GetRehabCourses can still read lexems from it.
            customFiltersControl1.Height = 0;

            // NetGrid is created here and its double-click and selection events are routed to this
            // pattern's handlers before ArmExtension.SetNetGridEvents is called with the finished
            // grid.
            NetGrid = new iGrid();
            NetGrid.Name = "RehabCourseScallableListView";
            NetGrid.DoubleClick += ListView_DoubleClick;
            NetGrid.SelectionChanged += ListView_SelectedIndexChanged;

            ArmExtension.SetNetGridEvents(this);
            return;
        }

        /// <summary>
        /// Переопределено получение данных в паттерне. Здесь вызывается метод получения данных по средствам ОМ.
        /// </summary>
        public override void GetData()
        {
            // Courses are loaded into the grid before the base data step runs.
            GetCourses();
            base.GetData();
            return;
        }

        /// <summary>
        /// Обновление интерфейса.
        /// </summary>
        /// <param name="needGetData">GetData: true; RefreshItem: false;</param>
        /// <param name="needLoadingCircle">Отображать ли кружочек загрузки</param>
        public override void RefreshPattern(bool needGetData = true, bool needLoadingCircle = true)
        {
            base.RefreshPattern(needGetData, needLoadingCircle);
            // Search types are rebound after every refresh, including the selection-only refresh
            // with needGetData false.
            searchControl1.SetSearchTypesCollection(RehabCourseScallableListView);
            return;
        }

        /// <summary>
        /// Получение коллекции курсов реабилитации по средствам ОМ.
        /// </summary>
        private QueryResult GetRehabCourses()
        {
            Query query = new Query();
            query.EntityName = "AKUZ.REHAB_COURSE";
            Criteria criteria = new Criteria();
            // Requires that, through the referral read as AKUZ.REK_REFFERAL, its event and that
            // event's expertises, at least one AKUZ.REK_EXPERTISE has MCResult equal to choice 0.
            CriterionChildExists criterionName = new CriterionChildExists();
            criterionName.Path = new Path(
                REHAB_COURSE.sipReferral,
                new StepAs("AKUZ.REK_REFFERAL"),
                REK_REFFERAL.sipRekEvent,
                REK_EVENT.sicRekExpertises
            );
            criterionName.EntityName = "AKUZ.REK_EXPERTISE";
            criterionName.Condition = new Criterion(
                new Path(new StepAs("AKUZ.REK_EXPERTISE_REHAB"), REK_EXPERTISE_REHAB.sichMCResult),
                new ChoiceOperand(0, "AKUZ.REK_EXPERTISE_REHAB", "MCResult")
            );
            criteria.Add(criterionName);

            // Keeps only courses whose RehabilitationPhase is choice 3.
            criteria.Add(new Criterion(
                new Path(REHAB_COURSE.sichRehabilitationPhase),
                new ChoiceOperand(3, "AKUZ.REHAB_COURSE", "RehabilitationPhase")
            ));

            // Matches EventRehabilitationCard against an empty AKUZ.EVENT_REHABILITATION_CARD
            // operand, with the extra true flag. The next criterion does the same for the card's
            // FirstPhaseRehabilitation but without that flag.
            criteria.Add(new Criterion(
                new Path(REHAB_COURSE.silEventRehabilitationCard),
                new BaseObjectOperand("AKUZ.EVENT_REHABILITATION_CARD", null, null),
                true)
            );

            criteria.Add(new Criterion(
                new Path(REHAB_COURSE.silEventRehabilitationCard, EVENT_REHABILITATION_CARD.silFirstPhaseRehabilitation),
                new BaseObjectOperand("AKUZ.FIRST_PHASE_REHABILITATION", null, null))
            );

            Criteria examinationBaseCriteria = new Criteria(ConditionType.Or);
            // A null lexem list adds no filter. An empty list returns null, which GetCourses
            // treats as no rows. With two lexems, a course passes if it matches either one,
            // because the group is joined with Or.
            List<string> lexems = customFiltersControl1.GetLexems("EXAMINATION_BASE");
            if (lexems != null)
            {
                if (lexems.Count > 0)
                {
                    foreach (string lexem in lexems)
                    {
                        examinationBaseCriteria.Add(LexemProcessor.ParseAny(lexem));
                    }
                    criteria.Add(examinationBaseCriteria);
                }
                else
                {
                    return null;
                }
            }

            query.Condition = criteria;

            query.TempTableMode = true;

            // Preloads the displayed attributes in this query. The patient name paths read the
            // referral as AMBULANCE_CARD_RECORD, the same way GetCourses casts it.
            query.ReturnAttributes = new PathsCollection();
            query.ReturnAttributes.Add(new Path(REHAB_COURSE.siaCourseOpeningDate));
            query.ReturnAttributes.Add(new Path(REHAB_COURSE.sichRehabilitationPhase));
            query.ReturnAttributes.Add(new Path(REHAB_COURSE.siaCourseStatus));
            query.ReturnAttributes.Add(new Path(REHAB_COURSE.sipReferral, AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siaLastName));
            query.ReturnAttributes.Add(new Path(REHAB_COURSE.sipReferral, AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siaFirstName));
            query.ReturnAttributes.Add(new Path(REHAB_COURSE.sipReferral, AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siaFatherName));

            QueryResult queryResult = query.Run();

            // Sorts by opening date, with one direction flag for the single sort key.
            queryResult.Sort(new LexemList(REHAB_COURSE.siaCourseOpeningDate), new List<bool>(1) { true });

            return queryResult;
        }

        /// <summary>
        /// Получение курсов реабилитации для отображения в левой части паттерна
        /// </summary>
        private void GetCourses()
        {
            // The list view is emptied and its grid preferences applied before new rows are added.
            RehabCourseScallableListView.Items.Clear();
            ArmExtension.SetPreferenceNetGrid(this, RehabCourseScallableListView);

            QueryResult rehabCoures = GetRehabCourses();

            if (rehabCoures != null)
            {
                foreach(REHAB_COURSE course in rehabCoures)
                {
                    // Every course must have a referral that is an AMBULANCE_CARD_RECORD and a
                    // CourseOpeningDate value, otherwise the cast or Value access throws.
                    ListViewItem lvi = new ListViewItem(((AMBULANCE_CARD_RECORD)course.Referral).AmbulanceCard.Patient.cFIO);
                    lvi.SubItems.Add(course.GetAttributeAsString(REHAB_COURSE.sichRehabilitationPhase));
                    // The date is shown as two-digit day, two-digit month and four-digit year,
                    // separated by dots.
                    lvi.SubItems.Add(string.Format("{0:dd.MM.yyyy}", course.CourseOpeningDate.Value));
                    lvi.SubItems.Add(course.GetAttributeAsString(REHAB_COURSE.siaCourseStatus));
                    // Each row carries its course object.
                    lvi.Tag = course;
                    NetGrid.AddRowNetGrid(lvi, null, -1);
                }
            }

            // The grid is filled once after all rows are added, then saved settings are restored.
            NetGrid.FillWithDataTable();
            ArmExtension.RestoreSettings(this, null);

            // Setting a space first makes the next assignment a real change even when the box text
            // equals the previous search, so the search is reapplied to the new rows.
            NetGrid.SearchAsType.SearchText = " ";
            NetGrid.SearchAsType.SearchText = searchControl1.SearchBox.Text;
            return;
        }

        /// <summary>
        /// Обработчик смены выделения строки в таблице курсов реабилитации.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ListView_SelectedIndexChanged(object sender, EventArgs e)
        {
            // A selection that is not a REHAB_COURSE clears SelectedObject. The refresh below
            // passes false, so it does not reload courses.
            SelectedObject = NetGrid.GetSelectedObject() as BaseObject;
            REHAB_COURSE course;
            if ((course = SelectedObject as REHAB_COURSE) != null)
            {
                ARMMainForm.SetInfoPanel(course);
            }
            else SelectedObject = null;
            RefreshPattern(false);
        }

        /// <summary>
        /// Обработчик открытия карточки курса реабилитации по выделенному курсу.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ListView_DoubleClick(object sender, EventArgs e)
        {
            REHAB_COURSE course;
            // Uses the SelectedObject set by the selection handler. The list is reloaded only when
            // the form opened in "rehabVK" mode returns a REHAB_COURSE.
            if ((course = SelectedObject as REHAB_COURSE) != null)
            {
                REHAB_COURSE newCourse = OpenFormProcess.Run(course, true, "rehabVK", this, null) as REHAB_COURSE;
                if (newCourse != null)
                {
                    RefreshPattern();
                }
            }
        }

        /// <summary>
        /// Освобождение всех используемых ресурсов.
        /// </summary>
        /// <param name="disposing">истинно, если управляемый ресурс должен быть удален; иначе ложно.</param>
        protected override void Dispose(bool disposing)
        {
            // Disposes components only on an explicit dispose, then lets the base release the
            // rest.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Код, автоматически созданный конструктором компонентов

        /// <summary>
        /// Обязательный метод для поддержки конструктора - не изменяйте
        /// содержимое данного метода при помощи редактора кода.
        /// </summary>
        private void InitializeComponent()
        {
            this.searchControl1 = new VCLib.WinForms.Controls.SearchControl();
            this.scallableListView1 = new VCLib.WinForms.Controls.ScallableListView();
            this.RehabCourseScallableListView = new VCLib.WinForms.Controls.ScallableListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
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
            // RehabCourseScallableListView
            // 
            this.RehabCourseScallableListView.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.RehabCourseScallableListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2,
            this.columnHeader3,
            this.columnHeader4});
            this.RehabCourseScallableListView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.RehabCourseScallableListView.EditorMode = false;
            this.RehabCourseScallableListView.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.RehabCourseScallableListView.FullRowSelect = true;
            this.RehabCourseScallableListView.GridLines = true;
            this.RehabCourseScallableListView.GroupItemByColor = false;
            this.RehabCourseScallableListView.HideSelection = false;
            this.RehabCourseScallableListView.Location = new System.Drawing.Point(0, 67);
            this.RehabCourseScallableListView.MultiSelect = false;
            this.RehabCourseScallableListView.Name = "RehabCourseScallableListView";
            this.RehabCourseScallableListView.OwnerDraw = true;
            this.RehabCourseScallableListView.ShowItemToolTips = true;
            this.RehabCourseScallableListView.Size = new System.Drawing.Size(1030, 420);
            this.RehabCourseScallableListView.TabIndex = 3;
            this.RehabCourseScallableListView.UseCompatibleStateImageBehavior = false;
            this.RehabCourseScallableListView.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "ФИО";
            this.columnHeader1.Width = 150;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "Этап реабилитации";
            this.columnHeader2.Width = 150;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "Дата открытия курса реабилитации";
            this.columnHeader3.Width = 150;
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = "Статус курса";
            this.columnHeader4.Width = 150;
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
            // RehabilitationConductingPattern
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.RehabCourseScallableListView);
            this.Controls.Add(this.searchControl1);
            this.Controls.Add(this.customFiltersControl1);
            this.Name = "RehabilitationConductingPattern";
            this.Size = new System.Drawing.Size(1030, 487);
            this.ResumeLayout(false);

        }

        #endregion

    }
}
