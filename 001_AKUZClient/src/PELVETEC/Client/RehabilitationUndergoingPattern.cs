/*
 * Shows a grid of examination records that have a rehabilitation card, and lets the user select or
 * open them. GetData calls GetCards, which runs the query built by GetRehabilitationCards and
 * turns each result into a NetGrid row. Both the query and the rows depend on
 * customFiltersControl1 and searchControl1. A selection sets SelectedObject and the info panel,
 * then refreshes the pattern without reloading. A double-click on a row starts a form process for
 * the selected examination.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using VCLib.Common;
using VCLib.Diagnostics;
using PriteTra.Common;
using PriteTra.Expression;
using PriteTra.Processes.Common;
using PriteTra.Processes.Query;
using PriteTra.Processes.UI;
using PriteTra.UI.Cards;
using VCLib.WinForms.Controls;
using PriteTra.Processes.Advanced;
using System.IO;
using System.Xml.Serialization;
using PriteTra.Processes.UIActions;
using PriteTra.Processes.Data;
using PriteTra.UI.Icons;
using PriteTra.Processes;

using AKUZ.Entities;
using PELVETEC.Common;
using Path = PriteTra.Expression.Path;

namespace AKUZ.Client
{
    /// <summary>
    /// Паттерн "Просмотра Картотеки Реабилитации (Доврачебный Диспетчер)"
    /// </summary>
    public class RehabilitationUndergoingPattern : MainPattern
    {
        /// <summary>
        /// The constructor assigns this static list to Entities, so every instance shares the same
        /// list object.
        /// </summary>
        public static List<string> PatternEntities = new List<string>() { "EXAMINATION_BASE" };

        #region Атрибуты АРМа

        private POST CurrentPost
        {
            get
            {
                // This is a direct cast, so it throws if the workplace attribute holds any other
                // type.
                return (POST)GetArmAttribute("CurrentPost");
            }
        }

        private DateTime CurrentDate
        {
            get
            {
                // This unboxes the attribute, so a null or non-DateTime value throws.
                return (DateTime)GetArmAttribute("CurrentDate");
            }
        }

        #endregion

        public RehabilitationUndergoingPattern()
        {
            InitializeComponent();

            Entities = PatternEntities;

            // Sets the height to zero, which hides the filter control while GetRehabilitationCards
            // still reads its lexems.
            customFiltersControl1.Height = 0;

            
            // Создаем реализацию NetGrid
            NetGrid = new VCLib.WinForms.Controls.NetGrid.iGrid();
            NetGrid.Name = "EventRehabilitationCardsViewЫ";
            NetGrid.DoubleClick += new EventHandler(ListView_DoubleClick);
            NetGrid.SelectionChanged += new EventHandler(ListView_SelectedIndexChanged);

            // Runs after both handlers are attached and the NetGrid instance exists.
            ArmExtension.SetNetGridEvents(this);
        }

        public override void GetData()
        {
            // Loads the cards before the base GetData step runs.
            this.GetCards();

            base.GetData();
        }

        public override void RefreshPattern(bool needGetData = true, bool needLoadingCircle = true)
        {
            base.RefreshPattern(needGetData, needLoadingCircle);

            // Rebuilds the search types from the list view after each base refresh.
            searchControl1.SetSearchTypesCollection(EventRehabilitationCardsView);
        }

        /// <summary>
        /// Получение приемов
        /// </summary>
        /// <returns></returns>
        private QueryResult GetRehabilitationCards()
        {
            Query query = new Query();
            query.EntityName = EXAMINATION_BASE._Entity;
            
            Criteria MainCriteria = new Criteria();
            
            CriterionChildExists mesCondition = new CriterionChildExists();
            {
                // The path goes from the rehab card to its course and referral, treats the
                // referral as REK_REFFERAL, and continues through its REK event to the expertises.
                mesCondition.Path = new Path(EVENT_BASE.silEventRehabilitationCard, EVENT_REHABILITATION_CARD.sipRehabCourse, REHAB_COURSE.sipReferral, new StepAs("AKUZ.REK_REFFERAL"), REK_REFFERAL.sipRekEvent, REK_EVENT.sicRekExpertises);
                mesCondition.EntityName = REK_EXPERTISE._Entity;
                // An expertise matches only when, read as REK_EXPERTISE_REHAB, its MCResult choice
                // equals the choice operand 0.
                mesCondition.Condition = new Criterion(new Path(new StepAs("AKUZ.REK_EXPERTISE_REHAB"), REK_EXPERTISE_REHAB.sichMCResult), new ChoiceOperand(0, "AKUZ.REK_EXPERTISE_REHAB", "MCResult"));

                MainCriteria.Add(mesCondition);
            }

            // Adds a second AND condition on the card's FirstPhaseRehabilitation link, compared
            // with an operand of the FIRST_PHASE_REHABILITATION entity.
            MainCriteria.Add(new Criterion(new Path(EVENT_BASE.silEventRehabilitationCard, EVENT_REHABILITATION_CARD.silFirstPhaseRehabilitation), new BaseObjectOperand(FIRST_PHASE_REHABILITATION._Entity), true));

            // Joins the filter lexems with OR, and the whole group is then ANDed with the main
            // criteria.
            Criteria filtersCriteria = new Criteria(ConditionType.Or);

            List<string> list = customFiltersControl1.GetLexems("EXAMINATION_BASE");

            // A null list adds no filter. An empty non-null list makes the method return null, so
            // GetCards shows an empty grid.
            if (list != null)
            {
                if (list.Count > 0)
                {
                    foreach (string filterStr in list)
                    {
                        filtersCriteria.Add(LexemProcessor.ParseAny(filterStr));
                    }

                    MainCriteria.Add(filtersCriteria);
                }
                else
                    return null;
            }

            query.Condition = MainCriteria;

            query.TempTableMode = true;

            // Loads the name, course date, phase and status read in GetCards. It also loads the
            // patient's last, first and father names through the referral.
            PathsCollection pc = new PathsCollection();

            pc.Add(new Path(EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siacFIO));
            pc.Add(new Path(EVENT_BASE.silEventRehabilitationCard, EVENT_REHABILITATION_CARD.sipRehabCourse, REHAB_COURSE.siaCourseOpeningDate));
            pc.Add(new Path(EVENT_BASE.silEventRehabilitationCard, EVENT_REHABILITATION_CARD.sipRehabCourse, REHAB_COURSE.sichRehabilitationPhase));
            pc.Add(new Path(EVENT_BASE.silEventRehabilitationCard, EVENT_REHABILITATION_CARD.sipRehabCourse, REHAB_COURSE.siaCourseStatus));
            pc.Add(new Path(EVENT_BASE.silEventRehabilitationCard, EVENT_REHABILITATION_CARD.sipRehabCourse, REHAB_COURSE.sipReferral, new StepAs("AKUZ.REK_REFFERAL"), AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siaLastName));
            pc.Add(new Path(EVENT_BASE.silEventRehabilitationCard, EVENT_REHABILITATION_CARD.sipRehabCourse, REHAB_COURSE.sipReferral, new StepAs("AKUZ.REK_REFFERAL"), AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siaFirstName));
            pc.Add(new Path(EVENT_BASE.silEventRehabilitationCard, EVENT_REHABILITATION_CARD.sipRehabCourse, REHAB_COURSE.sipReferral, new StepAs("AKUZ.REK_REFFERAL"), AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siaFatherName));

            query.ReturnAttributes = pc;

            return query.Run();
        }

        private void GetCards()
        {
            // Clears the old items before preferences are saved and rows are rebuilt.
            EventRehabilitationCardsView.Items.Clear();

            // Сохраняем настройки списка
            ArmExtension.SetPreferenceNetGrid(this, EventRehabilitationCardsView);

            QueryResult listOfActiveEmergencyEstabilished = GetRehabilitationCards();

            if (listOfActiveEmergencyEstabilished != null)
            {
                foreach (AKUZ.Entities.EXAMINATION_BASE currentsect in listOfActiveEmergencyEstabilished)
                {
                    ListViewItem vi = new ListViewItem(currentsect.AmbulanceCard.Patient.cFIO);
                    vi.SubItems.Add(currentsect.EventRehabilitationCard.RehabCourse.GetAttributeAsString(REHAB_COURSE.sichRehabilitationPhase)); // этап реабилитации
                    // Uses .Value, so a record with no opening date throws here. The format is
                    // day.month.four-digit year.
                    vi.SubItems.Add(string.Format("{0:dd.MM.yyyy}", currentsect.EventRehabilitationCard.RehabCourse.CourseOpeningDate.Value)); // дата открытия курса реабилитации
                    vi.SubItems.Add(currentsect.EventRehabilitationCard.RehabCourse.GetAttributeAsString(REHAB_COURSE.siaCourseStatus)); // статус курса

                    // The row keeps the entity so that selection handlers can get the examination
                    // back.
                    vi.Tag = currentsect;

                    NetGrid.AddRowNetGrid(vi, null, -1);                    
                }
            }
            // Builds the grid from all rows added above, and runs even when the query returned
            // null.
            NetGrid.FillWithDataTable();

            ArmExtension.RestoreSettings(this, null);

            // Setting a space first makes the next line a real change, even when the box text
            // equals the last search. This applies the search again to the reloaded rows.
            NetGrid.SearchAsType.SearchText = " ";
            NetGrid.SearchAsType.SearchText = searchControl1.SearchBox.Text;
        }

        private void ListView_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The as cast gives null for anything that is not a BaseObject.
            SelectedObject = NetGrid.GetSelectedObject() as BaseObject;

            // Only examinations update the info panel. Any other selection is cleared to null.
            if (SelectedObject is EXAMINATION_BASE)
            {
                ARMMainForm.SetInfoPanel((EXAMINATION_BASE)SelectedObject);
            }
            else
                SelectedObject = null;

            // needGetData is false, so a selection change redraws the pattern but does not query
            // again.
            RefreshPattern(false, true);
        }

        private void ListView_DoubleClick(object sender, EventArgs e)
        {
            SelectedObject = NetGrid.GetSelectedObject() as BaseObject;
            // Открываем карту вызова на просмотр

            if (SelectedObject is EXAMINATION_BASE)
            {
                // The second argument is true. Run returns a table keyed by the process instance.
                Process process = OpenFormProcess.Create(SelectedObject, true, Context, this);
                Hashtable results = process.Run();
                EXAMINATION_BASE examination = results[process] as EXAMINATION_BASE;
            }
        }

        protected override void Dispose(bool disposing)
        {
            // components is disposed only on an explicit dispose, not from a finalizer path.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Controls are added Fill first, then the Top controls. In the final layout the filter
        /// sits at the top, the search box goes below it at y=40, and the list fills the rest.
        /// </summary>
        private void InitializeComponent()
        {
            this.searchControl1 = new VCLib.WinForms.Controls.SearchControl();
            this.scallableListView1 = new VCLib.WinForms.Controls.ScallableListView();
            this.EventRehabilitationCardsView = new VCLib.WinForms.Controls.ScallableListView();
            this.columnHeader1 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeader2 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeader3 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeader4 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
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
            // EventRehabilitationCardsView
            // 
            this.EventRehabilitationCardsView.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.EventRehabilitationCardsView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2,
            this.columnHeader3,
            this.columnHeader4});
            this.EventRehabilitationCardsView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.EventRehabilitationCardsView.EditorMode = false;
            this.EventRehabilitationCardsView.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.EventRehabilitationCardsView.FullRowSelect = true;
            this.EventRehabilitationCardsView.GridLines = true;
            this.EventRehabilitationCardsView.GroupItemByColor = false;
            this.EventRehabilitationCardsView.HideSelection = false;
            this.EventRehabilitationCardsView.Location = new System.Drawing.Point(0, 67);
            this.EventRehabilitationCardsView.MultiSelect = false;
            this.EventRehabilitationCardsView.Name = "RehabilitationConductingPatternView";
            this.EventRehabilitationCardsView.OwnerDraw = true;
            this.EventRehabilitationCardsView.ShowItemToolTips = true;
            this.EventRehabilitationCardsView.Size = new System.Drawing.Size(1030, 420);
            this.EventRehabilitationCardsView.TabIndex = 3;
            this.EventRehabilitationCardsView.UseCompatibleStateImageBehavior = false;
            this.EventRehabilitationCardsView.View = System.Windows.Forms.View.Details;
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
            // RehabilitationUndergoingPattern
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.EventRehabilitationCardsView);
            this.Controls.Add(this.searchControl1);
            this.Controls.Add(this.customFiltersControl1);
            this.Name = "RehabilitationUndergoingPattern";
            this.Size = new System.Drawing.Size(1030, 487);
            this.ResumeLayout(false);

        }

        private System.ComponentModel.IContainer components;
        private SearchControl searchControl1;
        private ScallableListView scallableListView1;
        private ScallableListView EventRehabilitationCardsView;
        /// <summary>
        /// The four headers are ФИО, phase, opening date and status. They match the order of the
        /// subitems that GetCards adds for each row.
        /// </summary>
        private ColumnHeader columnHeader1;
        private ColumnHeader columnHeader2;
        private ColumnHeader columnHeader3;
        private ColumnHeader columnHeader4;
        private CustomFiltersControl customFiltersControl1;
    }
}
