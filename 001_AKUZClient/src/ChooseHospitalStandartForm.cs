/*
 * Shows a picker for hospital standards that fit a medical examination, and returns the one the
 * user picks in ChosenStandart. On load, the examination's earlier standard applications are
 * fetched, and SetTree runs one query that filters standards by date, type, patient sex and age,
 * diagnosis code, the local LPU and the bed. The results go into a tree, where type-3 entries
 * carry their linked standards as child nodes. Selecting a node fills the info box and switches
 * the page control: page 0 lists one standard's routes, and page 1 is rebuilt by
 * SetCollectionControls with one collapsible panel per linked standard. The apply button checks
 * earlier applications before closing the form.
 */
namespace AKUZ.Client
{
    using PriteTra.Common;
    using PriteTra.Expression;
    using PriteTra.Processes.UI;
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Windows.Forms;
    using VCLib.Client;
    using VCLib.WinForms.Controls;

    /// <summary>
    /// Works as a modal chooser: the caller passes the context in the constructor, and reads
    /// ChosenStandart after the form closes.
    /// </summary>
    public class ChooseHospitalStandartForm : AKUZDataForm
    {
        /// <summary>
        /// Examination whose ambulance event history is checked for repeat applications, and whose
        /// patient supplies the sex code and birthday used in SetTree.
        /// </summary>
        private AKUZ.Entities.MEDICAL_EXAMINATION medicalExamination;
        /// <summary>
        /// Reference date: only its Date part limits DateBegin, and its Year is used in the age
        /// test.
        /// </summary>
        private DateTime currentDate;
        /// <summary>
        /// Diagnosis code. A standard is listed only if one of its MKB link children has exactly
        /// this value.
        /// </summary>
        private string mkb;
        /// <summary>
        /// Type requested by the caller. SetTree accepts this type or type 3, so type-3 entries
        /// appear whatever value is passed.
        /// </summary>
        private int standartType;
        /// <summary>
        /// Optional bed. When null, only standards with no bed links pass the bed filter.
        /// </summary>
        private AKUZ.Entities.STRUCTURE_BED structureBed;
        /// <summary>
        /// Selection result. It is set on every node selection that carries a standard, including
        /// child nodes whose apply button is hidden. It is cleared when a tree node without a
        /// standard is picked, or when Closing discards data.
        /// </summary>
        public AKUZ.Entities.HOSPITAL_STANDART ChosenStandart;
        /// <summary>
        /// Designer container, disposed in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private ColumnHeader columnHeader6;
        private ColumnHeader columnHeader1;
        private Panel panel2;
        private SplitContainer splitContainer1;
        private Panel panel1;
        /// <summary>
        /// Holds a root node with no tag, type-ordered standards under it, and, under each type-3
        /// standard, nodes for its linked standards.
        /// </summary>
        private TreeView StandartsTreeView;
        /// <summary>
        /// Its pages were added as vcPage1, vcPage2, vcPage3, so ActivatePage(0) shows the route
        /// list, 1 shows the linked-standard panels and 2 shows the prompt label.
        /// </summary>
        private PriteTra.UI.VCPageControl vcPageControl1;
        private PriteTra.UI.VCPage vcPage2;
        private Panel panel3;
        private PriteTra.UI.VCPage vcPage1;
        /// <summary>
        /// Read-only summary of the selected standard. Its Tag keeps the last standard shown.
        /// </summary>
        private RichTextBox MiniStandartInfoTextBox;
        private GroupBox groupBox1;
        /// <summary>
        /// Five-column route list for a non-type-3 standard, filled in
        /// StandartsTreeView_AfterSelect.
        /// </summary>
        private PriteTra.UI.VCLibListView MiniStandartAppointmentsListView;
        private ColumnHeader columnHeader4;
        private ColumnHeader columnHeader5;
        private ColumnHeader columnHeader7;
        private ColumnHeader columnHeader8;
        private ColumnHeader columnHeader9;
        private GroupBox groupBox2;
        /// <summary>
        /// Scrollable host for the collapsible panels that SetCollectionControls builds. Its
        /// children and their fonts are disposed whenever it is rebuilt.
        /// </summary>
        private Panel panel4;
        private PriteTra.UI.VCPage vcPage3;
        private Label label1;
        /// <summary>
        /// Shared action button. Its caption and visibility are set per selection, and it starts
        /// hidden.
        /// </summary>
        private WinUIButton ApplyMainStandart;

        /// <summary>
        /// Keeps the context fields only and runs no query. Data loads in OnLoad, so the fields
        /// must be set before the form is shown.
        /// </summary>
        public ChooseHospitalStandartForm(AKUZ.Entities.MEDICAL_EXAMINATION medicalExamination, DateTime currentDate, string mkb, int standartType, AKUZ.Entities.STRUCTURE_BED structureBed = null)
        {
            this.InitializeComponent();
            this.medicalExamination = medicalExamination;
            this.currentDate = currentDate;
            this.mkb = mkb;
            this.standartType = standartType;
            this.structureBed = structureBed;
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // Shows the prompt page until a standard is selected.
            this.vcPageControl1.ActivatePage(2);
            // Preloads the application history of the examination's event: each entry's flag, and
            // its standard's type and name, plus the type and name of standards linked to that
            // standard. ApplyMainStandart_Click later walks this history.
            this.medicalExamination.FetchAttributes = new PathsCollection { 
                new Path(new ILexem[] { AKUZ.Entities.AMBULANCE_CARD_RECORD.sipAmbulanceEvent, AKUZ.Entities.EVENT_BASE.sicHospitalStandartApplicationHistorys, AKUZ.Entities.HOSPITAL_STANDART_APPLICATION_HISTORY.siaIsStandartCollection }), 
                new Path(new ILexem[] { AKUZ.Entities.AMBULANCE_CARD_RECORD.sipAmbulanceEvent, AKUZ.Entities.EVENT_BASE.sicHospitalStandartApplicationHistorys, AKUZ.Entities.HOSPITAL_STANDART_APPLICATION_HISTORY.sipHospitalStandart, AKUZ.Entities.HOSPITAL_STANDART.sichStandartType }), 
                new Path(new ILexem[] { AKUZ.Entities.AMBULANCE_CARD_RECORD.sipAmbulanceEvent, AKUZ.Entities.EVENT_BASE.sicHospitalStandartApplicationHistorys, AKUZ.Entities.HOSPITAL_STANDART_APPLICATION_HISTORY.sipHospitalStandart, AKUZ.Entities.HOSPITAL_STANDART.siaName }), 
                new Path(new ILexem[] { AKUZ.Entities.AMBULANCE_CARD_RECORD.sipAmbulanceEvent, AKUZ.Entities.EVENT_BASE.sicHospitalStandartApplicationHistorys, AKUZ.Entities.HOSPITAL_STANDART_APPLICATION_HISTORY.sipHospitalStandart, AKUZ.Entities.HOSPITAL_STANDART.sicHospitalStandartLinkStandarts, AKUZ.Entities.HOSPITAL_STANDART_LINK_STANDART.sipHospitalStandart, AKUZ.Entities.HOSPITAL_STANDART.sichStandartType }), 
                new Path(new ILexem[] { AKUZ.Entities.AMBULANCE_CARD_RECORD.sipAmbulanceEvent, AKUZ.Entities.EVENT_BASE.sicHospitalStandartApplicationHistorys, AKUZ.Entities.HOSPITAL_STANDART_APPLICATION_HISTORY.sipHospitalStandart, AKUZ.Entities.HOSPITAL_STANDART.sicHospitalStandartLinkStandarts, AKUZ.Entities.HOSPITAL_STANDART_LINK_STANDART.sipHospitalStandart, AKUZ.Entities.HOSPITAL_STANDART.siaName })
             };
            // The fetch must finish before SetTree, which reads the patient's sex and birthday
            // through the same examination object.
            this.medicalExamination.Fetch(false);
            this.SetTree();
        }
        
        public override void Closing(bool discardData)
        {
            // The base closing logic runs first, and only then is the selection cleared on
            // discard. Callers therefore see null for a cancelled form and the last selected
            // standard otherwise.
            base.Closing(discardData);
            if (discardData)
            {
                this.ChosenStandart = null;
            }
        }

        private void StandartsTreeView_AfterSelect(object sender, TreeViewEventArgs e)
        {
            // The root node has no Tag, so selecting it gives null here and leads to the reset
            // branch at the end.
            AKUZ.Entities.HOSPITAL_STANDART tag = this.StandartsTreeView.SelectedNode.Tag as AKUZ.Entities.HOSPITAL_STANDART;
            if (tag != null)
            {
                this.ChosenStandart = tag;
                // The same label word is used for the name, type and description captions, and
                // type 3 selects the first form.
                string str = (tag.StandartType.Value == 3) ? "схемы" : "шаблона";
                this.MiniStandartInfoTextBox.Text = string.Empty;
                this.MiniStandartInfoTextBox.AppendText("Наименование " + str + ": ", Color.Black, FontStyle.Bold);
                this.MiniStandartInfoTextBox.AppendLine(tag.Name.Value, Color.Black, FontStyle.Regular);
                this.MiniStandartInfoTextBox.AppendText("Тип " + str + ": ", Color.Black, FontStyle.Bold);
                this.MiniStandartInfoTextBox.AppendLine(tag.StandartType.ToString(null, null), Color.Black, FontStyle.Italic);
                this.MiniStandartInfoTextBox.AppendText("Фаза заболевания: ", Color.Black, FontStyle.Bold);
                // Phase, stage and complication names come from the paths returned by the SetTree
                // query, for both top-level and linked standards.
                this.MiniStandartInfoTextBox.AppendLine(tag.HospitalStandartFaza.Name.Value, Color.Black, FontStyle.Italic);
                this.MiniStandartInfoTextBox.AppendText("Стадия заболевания: ", Color.Black, FontStyle.Bold);
                this.MiniStandartInfoTextBox.AppendLine(tag.HospitalStandartStadia.Name.Value, Color.Black, FontStyle.Italic);
                this.MiniStandartInfoTextBox.AppendText("Осложнение заболевания: ", Color.Black, FontStyle.Bold);
                this.MiniStandartInfoTextBox.AppendLine(tag.HospitalStandartCompicatiom.Name.Value, Color.Black, FontStyle.Italic);
                this.MiniStandartInfoTextBox.AppendText("Описание " + str + ": ", Color.Black, FontStyle.Bold);
                this.MiniStandartInfoTextBox.AppendLine(tag.Description.Value, Color.Black, FontStyle.Italic);
                // Only type-3 entries get the extra explanatory note after the description.
                if (tag.StandartType.Value == 3)
                {
                    this.MiniStandartInfoTextBox.AppendText("*В случае применения данной схемы для пациента будет создан план обследований и консультаций. Для создания направлений и записи на мероприятия, указанные в плане, необходимо будет применять стандарты, входящие в данную схему", Color.Black, FontStyle.Italic);
                }
                this.MiniStandartInfoTextBox.Tag = tag;
                // A non-type-3 standard shows its own routes on page 0. A type-3 one shows its
                // linked standards on page 1.
                if (tag.StandartType.Value != 3)
                {
                    this.vcPageControl1.ActivatePage(0);
                    // A standard directly under the root has the untagged root as its parent, so
                    // it can be applied. A standard nested under a type-3 node has a tagged
                    // parent, so its button is hidden. The null-conditional only matters for a
                    // node with no parent at all.
                    if (this.StandartsTreeView.SelectedNode.Parent?.Tag == null)
                    {
                        this.ApplyMainStandart.Text = "Назначить";
                        this.ApplyMainStandart.Visible = true;
                    }
                    else
                    {
                        this.ApplyMainStandart.Visible = false;
                    }
                    // BeginUpdate and EndUpdate wrap the clear and refill so the list repaints
                    // once. The routes come from the route paths loaded in SetTree, so no query
                    // runs here.
                    this.MiniStandartAppointmentsListView.BeginUpdate();
                    this.MiniStandartAppointmentsListView.Items.Clear();
                    foreach (AKUZ.Entities.STANDART_LINK_ROUTE route in tag.StandartLinkRoutes)
                    {
                        // The subitems follow the header order, with the recipe before the
                        // required flag, so all five headers get a cell.
                        ListViewItem item = new ListViewItem
                        {
                            Text = route.RouteType.ToString(null, null),
                            SubItems = { 
                    route.DayAfterDiagnosisIdentification.Value.ToString(), 
                    route.Signa.Value, 
                    route.Recipe.Value, 
                    route.IsRequered.Value ? "да" : "нет"
                     },
                            Tag = route
                        };
                        this.MiniStandartAppointmentsListView.Items.Add(item);
                    }
                    this.MiniStandartAppointmentsListView.EndUpdate();
                }
                else
                {
                    this.vcPageControl1.ActivatePage(1);
                    // Redundant with the assignment above, but it keeps the chosen value tied to
                    // the scheme branch.
                    this.ChosenStandart = tag;
                    this.ApplyMainStandart.Text = "Применить схему";
                    this.ApplyMainStandart.Visible = true;
                    // Rebuilds page 1 for this type-3 standard. Each linked standard triggers its
                    // own route query, so selecting it costs one query per link.
                    this.SetCollectionControls(tag);
                }
            }
            else
            {
                // Leaves no selection, so the button is hidden and the prompt page is back.
                this.ChosenStandart = null;
                this.MiniStandartInfoTextBox.Text = string.Empty;
                this.vcPageControl1.ActivatePage(2);
                this.ApplyMainStandart.Visible = false;
            }
        }

        /// <summary>
        /// Walks the preloaded history and asks once for each earlier application of the chosen
        /// standard. With two matching entries the user is asked twice. Answering No at any prompt
        /// cancels, and answering Yes to all of them, or having no match, closes the form with
        /// ChosenStandart kept.
        /// </summary>
        private void ApplyMainStandart_Click(object sender, EventArgs e)
        {
            foreach (BaseObject @object in this.medicalExamination.AmbulanceEvent.HospitalStandartApplicationHistorys)
            {
                // BaseObject.Equals compares the history entry's standard with the current choice.
                // The message box is only shown when that comparison succeeds, because of the &&
                // short-circuit.
                if (BaseObject.Equals(((AKUZ.Entities.HOSPITAL_STANDART_APPLICATION_HISTORY)@object).HospitalStandart, this.ChosenStandart) && (MessageBox.Show("Данный шаблон уже применялся в текущем случае.\r\nВы уверены, что хотите назначить его повторно?", "Повторное назначение шаблона", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No))
                {
                    return;
                }
            }
            CloseFormProcess.Run(this);
        }

        /// <summary>
        /// Rebuilds the whole tree from one query. Every filter group is added to one top-level
        /// Criteria, and each group that allows alternatives is an Or. The return attributes
        /// preload everything the selection handler shows, for top-level and linked standards
        /// alike, so later selections need no query.
        /// </summary>
        private void SetTree()
        {
            this.StandartsTreeView.BeginUpdate();
            this.StandartsTreeView.Nodes.Clear();
            Query query = new Query("AKUZ.HOSPITAL_STANDART");
            Criteria criteria = new Criteria();
            criteria.Add(new Criterion(AKUZ.Entities.HOSPITAL_STANDART.siaIsEnable, new ConstOperand(true)));
            // The time of day is dropped, so a standard whose DateBegin falls on the current day
            // is still included.
            criteria.Add(new Criterion(AKUZ.Entities.HOSPITAL_STANDART.siaDateBegin, new ConstOperand(this.currentDate.Date), CriterionOperator.LessOrEqual));
            Criteria standartTypeCriteria = new Criteria(ConditionType.Or);
            standartTypeCriteria.Add(new Criterion(AKUZ.Entities.HOSPITAL_STANDART.sichStandartType, new ConstOperand(this.standartType)));
            // Type 3 is always accepted next to the requested type. A caller asking for type 3
            // gets the same entry twice in this Or, which matches the same set.
            standartTypeCriteria.Add(new Criterion(AKUZ.Entities.HOSPITAL_STANDART.sichStandartType, new ConstOperand(3)));
            criteria.Add(standartTypeCriteria);
            Criteria sexCriteria = new Criteria(ConditionType.Or);
            sexCriteria.Add(new Criterion(AKUZ.Entities.HOSPITAL_STANDART.sichStandartSexType, new ConstOperand(0)));
            // Sex code 0 is accepted along with the patient's own code, so a standard with either
            // value passes.
            sexCriteria.Add(new Criterion(AKUZ.Entities.HOSPITAL_STANDART.sichStandartSexType, new ConstOperand(this.medicalExamination.AmbulanceCard.Patient.Sex.Code.Value)));
            criteria.Add(sexCriteria);
            Criteria ageCriteria = new Criteria(ConditionType.Or);
            ageCriteria.Add(new Criterion(AKUZ.Entities.HOSPITAL_STANDART.sichStandartAgeCategory, new ConstOperand(0)));
            // Age is the difference of calendar years only, ignoring month and day. A year
            // difference of 19 passes as over 18 even before the birthday, and a difference of
            // exactly 18 takes the else branch.
            if ((this.currentDate.Year - this.medicalExamination.AmbulanceCard.Patient.Birthday.Value.Year) > 18)
            {
                ageCriteria.Add(new Criterion(AKUZ.Entities.HOSPITAL_STANDART.sichStandartAgeCategory, new ConstOperand(1)));
            }
            else
            {
                // In this branch both alternatives of the Or test category 0, so only category-0
                // standards pass.
                ageCriteria.Add(new Criterion(AKUZ.Entities.HOSPITAL_STANDART.sichStandartAgeCategory, new ConstOperand(0)));
            }
            criteria.Add(ageCriteria);
            // Requires at least one HOSPITAL_STANDART_LINK_MKB child whose Mkb equals the given
            // code. Standards with no MKB links never appear.
            CriterionChildExists mkbExists = new CriterionChildExists();
            mkbExists.EntityName = "AKUZ.HOSPITAL_STANDART_LINK_MKB";
            mkbExists.Path = new Path(AKUZ.Entities.HOSPITAL_STANDART.sicHospitalStandartLinkMkbs);
            mkbExists.Condition = new Criterion(AKUZ.Entities.HOSPITAL_STANDART_LINK_MKB.siaMkb, new ConstOperand(this.mkb));
            criteria.Add(mkbExists);
            Criteria lpuCriteria = new Criteria(ConditionType.Or);
            // A standard with no LPU links passes. Otherwise, one of its links must point at
            // LocalConfiguration.LpuMain.
            lpuCriteria.Add(new Criterion(new ChildCount(new Path(AKUZ.Entities.HOSPITAL_STANDART.sicHospitalStandartLinkLpumains), new Count()), new ConstOperand(0)));
            CriterionChildExists lpuExists = new CriterionChildExists();
            lpuExists.EntityName = "AKUZ.HOSPITAL_STANDART_LINK_LPUMAIN";
            lpuExists.Path = new Path(AKUZ.Entities.HOSPITAL_STANDART.sicHospitalStandartLinkLpumains);
            lpuExists.Condition = new Criterion(new Path(AKUZ.Entities.HOSPITAL_STANDART_LINK_LPUMAIN.sipLpuMain), new BaseObjectOperand(AKUZ.Entities.LocalConfiguration.LpuMain, null));
            lpuCriteria.Add(lpuExists);
            criteria.Add(lpuCriteria);
            Criteria bedCriteria = new Criteria(ConditionType.Or);
            // The zero-count test always applies. The link test is added only when a bed was
            // given, so with a null bed any standard that has bed links is excluded.
            bedCriteria.Add(new Criterion(new ChildCount(new Path(AKUZ.Entities.HOSPITAL_STANDART.sicHospitalStandartLinkBeds), new Count()), new ConstOperand(0)));
            if (this.structureBed != null)
            {
                CriterionChildExists bedExists = new CriterionChildExists();
                bedExists.EntityName = "AKUZ.HOSPITAL_STANDART_LINK_BED";
                bedExists.Path = new Path(AKUZ.Entities.HOSPITAL_STANDART.sicHospitalStandartLinkBeds);
                bedExists.Condition = new Criterion(new Path(AKUZ.Entities.HOSPITAL_STANDART_LINK_BED.sipStructureBed), new BaseObjectOperand(this.structureBed, null));
                bedCriteria.Add(bedExists);
            }
            criteria.Add(bedCriteria);
            query.Condition = criteria;
            query.ReturnAttributes.Add(new Path(AKUZ.Entities.HOSPITAL_STANDART.sichStandartType));
            query.ReturnAttributes.Add(new Path(AKUZ.Entities.HOSPITAL_STANDART.siaName));
            query.ReturnAttributes.Add(new Path(AKUZ.Entities.HOSPITAL_STANDART.siaDescription));
            // The ReturnAttributes that follow fill the fields read by
            // StandartsTreeView_AfterSelect: name, description, phase, stage, complication,
            // duration and the route columns. They are requested once for the standard itself and
            // again through its linked standards.
            query.ReturnAttributes.Add(new Path(AKUZ.Entities.HOSPITAL_STANDART.sipHospitalStandart));
            query.ReturnAttributes.Add(new Path(new ILexem[] { AKUZ.Entities.HOSPITAL_STANDART.sipHospitalStandartFaza, AKUZ.Entities.HOSPITAL_STANDART_FAZA.siaName }));
            query.ReturnAttributes.Add(new Path(new ILexem[] { AKUZ.Entities.HOSPITAL_STANDART.sipHospitalStandartStadia, AKUZ.Entities.HOSPITAL_STANDART_STADIA.siaName }));
            query.ReturnAttributes.Add(new Path(new ILexem[] { AKUZ.Entities.HOSPITAL_STANDART.sipHospitalStandartCompicatiom, AKUZ.Entities.HOSPITAL_STANDART_COMPICATIOM.siaName }));
            query.ReturnAttributes.Add(new Path(AKUZ.Entities.HOSPITAL_STANDART.siaHospitalStandartDuration));
            query.ReturnAttributes.Add(new Path(new ILexem[] { AKUZ.Entities.HOSPITAL_STANDART.sicStandartLinkRoutes, AKUZ.Entities.STANDART_LINK_ROUTE.sichRouteType }));
            query.ReturnAttributes.Add(new Path(new ILexem[] { AKUZ.Entities.HOSPITAL_STANDART.sicStandartLinkRoutes, AKUZ.Entities.STANDART_LINK_ROUTE.siaDayAfterDiagnosisIdentification }));
            query.ReturnAttributes.Add(new Path(new ILexem[] { AKUZ.Entities.HOSPITAL_STANDART.sicStandartLinkRoutes, AKUZ.Entities.STANDART_LINK_ROUTE.siaSigna }));
            query.ReturnAttributes.Add(new Path(new ILexem[] { AKUZ.Entities.HOSPITAL_STANDART.sicStandartLinkRoutes, AKUZ.Entities.STANDART_LINK_ROUTE.siaRecipe }));
            query.ReturnAttributes.Add(new Path(new ILexem[] { AKUZ.Entities.HOSPITAL_STANDART.sicStandartLinkRoutes, AKUZ.Entities.STANDART_LINK_ROUTE.siaIsRequered }));
            query.ReturnAttributes.Add(new Path(new ILexem[] { AKUZ.Entities.HOSPITAL_STANDART.sicStandartLinkRoutes, AKUZ.Entities.STANDART_LINK_ROUTE.sipHospitalStandart }));
            query.ReturnAttributes.Add(new Path(new ILexem[] { AKUZ.Entities.HOSPITAL_STANDART.sicHospitalStandartLinkStandarts, AKUZ.Entities.HOSPITAL_STANDART_LINK_STANDART.siaStartAfterApplication }));
            query.ReturnAttributes.Add(new Path(new ILexem[] { AKUZ.Entities.HOSPITAL_STANDART.sicHospitalStandartLinkStandarts, AKUZ.Entities.HOSPITAL_STANDART_LINK_STANDART.sipHospitalStandart, AKUZ.Entities.HOSPITAL_STANDART.siaName }));
            query.ReturnAttributes.Add(new Path(new ILexem[] { AKUZ.Entities.HOSPITAL_STANDART.sicHospitalStandartLinkStandarts, AKUZ.Entities.HOSPITAL_STANDART_LINK_STANDART.sipHospitalStandart, AKUZ.Entities.HOSPITAL_STANDART.sichStandartType }));
            query.ReturnAttributes.Add(new Path(new ILexem[] { AKUZ.Entities.HOSPITAL_STANDART.sicHospitalStandartLinkStandarts, AKUZ.Entities.HOSPITAL_STANDART_LINK_STANDART.sipHospitalStandart, AKUZ.Entities.HOSPITAL_STANDART.siaDescription }));
            query.ReturnAttributes.Add(new Path(new ILexem[] { AKUZ.Entities.HOSPITAL_STANDART.sicHospitalStandartLinkStandarts, AKUZ.Entities.HOSPITAL_STANDART_LINK_STANDART.sipHospitalStandart, AKUZ.Entities.HOSPITAL_STANDART.sipHospitalStandartFaza, AKUZ.Entities.HOSPITAL_STANDART_FAZA.siaName }));
            query.ReturnAttributes.Add(new Path(new ILexem[] { AKUZ.Entities.HOSPITAL_STANDART.sicHospitalStandartLinkStandarts, AKUZ.Entities.HOSPITAL_STANDART_LINK_STANDART.sipHospitalStandart, AKUZ.Entities.HOSPITAL_STANDART.sipHospitalStandartStadia, AKUZ.Entities.HOSPITAL_STANDART_STADIA.siaName }));
            query.ReturnAttributes.Add(new Path(new ILexem[] { AKUZ.Entities.HOSPITAL_STANDART.sicHospitalStandartLinkStandarts, AKUZ.Entities.HOSPITAL_STANDART_LINK_STANDART.sipHospitalStandart, AKUZ.Entities.HOSPITAL_STANDART.sipHospitalStandartCompicatiom, AKUZ.Entities.HOSPITAL_STANDART_COMPICATIOM.siaName }));
            query.ReturnAttributes.Add(new Path(new ILexem[] { AKUZ.Entities.HOSPITAL_STANDART.sicHospitalStandartLinkStandarts, AKUZ.Entities.HOSPITAL_STANDART_LINK_STANDART.sipHospitalStandart, AKUZ.Entities.HOSPITAL_STANDART.siaHospitalStandartDuration }));
            query.ReturnAttributes.Add(new Path(new ILexem[] { AKUZ.Entities.HOSPITAL_STANDART.sicHospitalStandartLinkStandarts, AKUZ.Entities.HOSPITAL_STANDART_LINK_STANDART.sipHospitalStandart, AKUZ.Entities.HOSPITAL_STANDART.sicStandartLinkRoutes, AKUZ.Entities.STANDART_LINK_ROUTE.sichRouteType }));
            query.ReturnAttributes.Add(new Path(new ILexem[] { AKUZ.Entities.HOSPITAL_STANDART.sicHospitalStandartLinkStandarts, AKUZ.Entities.HOSPITAL_STANDART_LINK_STANDART.sipHospitalStandart, AKUZ.Entities.HOSPITAL_STANDART.sicStandartLinkRoutes, AKUZ.Entities.STANDART_LINK_ROUTE.siaDayAfterDiagnosisIdentification }));
            query.ReturnAttributes.Add(new Path(new ILexem[] { AKUZ.Entities.HOSPITAL_STANDART.sicHospitalStandartLinkStandarts, AKUZ.Entities.HOSPITAL_STANDART_LINK_STANDART.sipHospitalStandart, AKUZ.Entities.HOSPITAL_STANDART.sicStandartLinkRoutes, AKUZ.Entities.STANDART_LINK_ROUTE.siaSigna }));
            query.ReturnAttributes.Add(new Path(new ILexem[] { AKUZ.Entities.HOSPITAL_STANDART.sicHospitalStandartLinkStandarts, AKUZ.Entities.HOSPITAL_STANDART_LINK_STANDART.sipHospitalStandart, AKUZ.Entities.HOSPITAL_STANDART.sicStandartLinkRoutes, AKUZ.Entities.STANDART_LINK_ROUTE.siaRecipe }));
            query.ReturnAttributes.Add(new Path(new ILexem[] { AKUZ.Entities.HOSPITAL_STANDART.sicHospitalStandartLinkStandarts, AKUZ.Entities.HOSPITAL_STANDART_LINK_STANDART.sipHospitalStandart, AKUZ.Entities.HOSPITAL_STANDART.sicStandartLinkRoutes, AKUZ.Entities.STANDART_LINK_ROUTE.siaIsRequered }));
            query.ReturnAttributes.Add(new Path(new ILexem[] { AKUZ.Entities.HOSPITAL_STANDART.sicHospitalStandartLinkStandarts, AKUZ.Entities.HOSPITAL_STANDART_LINK_STANDART.sipHospitalStandart, AKUZ.Entities.HOSPITAL_STANDART.sicStandartLinkRoutes, AKUZ.Entities.STANDART_LINK_ROUTE.sipHospitalStandart }));
            QueryResult result = query.Run();
            // With a null or empty result no root node is added, and the tree stays empty.
            if ((result != null) && (result.Count > 0))
            {
                TreeNode rootNode = new TreeNode("Доступные для назначения схемы");
                // Orders the top-level nodes by standard type, with one flag for the single sort
                // key.
                result.Sort(new LexemList(new ILexem[] { new Path(AKUZ.Entities.HOSPITAL_STANDART.sichStandartType) }), new List<bool> { false });
                foreach (AKUZ.Entities.HOSPITAL_STANDART standart in result)
                {
                    TreeNode standartNode = new TreeNode(standart.Name.Value)
                    {
                        Tag = standart
                    };
                    // Only type-3 standards get child nodes, one per linked standard, ordered by
                    // StartAfterApplication. This sort reorders the loaded collection in place, so
                    // SetCollectionControls later sees the same order.
                    if (standart.StandartType.Value == 3)
                    {
                        LexemList sortLexems = new LexemList();
                        sortLexems.Add(new Path(AKUZ.Entities.HOSPITAL_STANDART_LINK_STANDART.siaStartAfterApplication));
                        standart.HospitalStandartLinkStandarts.Sort(sortLexems, new List<bool> { false });
                        foreach (AKUZ.Entities.HOSPITAL_STANDART_LINK_STANDART linkStandart in standart.HospitalStandartLinkStandarts)
                        {
                            // The child's Tag is the linked standard itself, not the link.
                            // Selecting it therefore shows that standard's own details and routes.
                            TreeNode childNode = new TreeNode(linkStandart.HospitalStandart.Name.Value)
                            {
                                Tag = linkStandart.HospitalStandart
                            };
                            standartNode.Nodes.Add(childNode);
                        }
                    }
                    rootNode.Nodes.Add(standartNode);
                }
                this.StandartsTreeView.Nodes.Add(rootNode);
            }
            this.StandartsTreeView.EndUpdate();
        }

        /// <summary>
        /// Clears panel4, then adds one collapsible panel per linked standard of the given type-3
        /// standard. Each panel holds a description label above a four-column route list, loaded by
        /// a separate query for that standard.
        /// </summary>
        private void SetCollectionControls(AKUZ.Entities.HOSPITAL_STANDART miniStandart)
        {
            // Always removes the first child until none remain, because disposing a control takes
            // it out of panel4.Controls.
            while (this.panel4.Controls.Count > 0)
            {
                Control oldPanel = this.panel4.Controls[0];
                // Collects the fonts created for the panel and its description labels in the
                // previous rebuild before disposing the panel. The fonts are disposed afterwards,
                // once no control still uses them.
                List<Font> oldFonts = new List<Font> { oldPanel.Font };
                foreach (Control oldLabel in oldPanel.Controls.Find("DescriptionLabel", true))
                {
                    oldFonts.Add(oldLabel.Font);
                }
                oldPanel.Dispose();
                foreach (Font oldFont in oldFonts)
                {
                    oldFont.Dispose();
                }
            }
            // Goes from the last link to the first. Each panel docks to the top, and this order
            // puts the panels top to bottom in the collection's order, which SetTree sorted by
            // StartAfterApplication.
            for (int i = miniStandart.HospitalStandartLinkStandarts.Count - 1; i >= 0; i--)
            {
                AKUZ.Entities.HOSPITAL_STANDART_LINK_STANDART linkStandart = miniStandart.HospitalStandartLinkStandarts[i] as AKUZ.Entities.HOSPITAL_STANDART_LINK_STANDART;
                DbcCollapsePanel panel = new DbcCollapsePanel
                {
                    BackColor = this.BackColor,
                    BottomBorderVisible = true,
                    CheckBoxControlType = WinUICheckBox.WinUICheckBoxType.CollapseToggleArrow,
                    CollapsedWhenChecked = false,
                    CollapsePanelCaption = linkStandart.HospitalStandart.Name.Value ?? "",
                    Dock = DockStyle.Top,
                    Font = new Font("Segoe UI", 9.75f, FontStyle.Regular, GraphicsUnit.Point, (byte)204)
                };
                panel.InternalPanel.AllowDrop = true;
                panel.InternalPanel.Dock = DockStyle.Fill;
                panel.InternalPanel.Location = new Point(0, 0x16);
                panel.InternalPanel.Name = "InternalPanel";
                panel.InternalPanel.Size = new Size(panel.Size.Width, panel.Size.Height + 0x19);
                panel.InternalPanel.TabIndex = 1;
                // The width follows the right-hand side of the split container at build time, and
                // the height starts at 150.
                panel.Size = new Size(this.splitContainer1.Panel2.Width, 150);
                panel.Location = new Point(0, 0);
                panel.Name = "dbcCollapsePanel";
                panel.TabIndex = 0;
                Label label = new Label
                {
                    Dock = DockStyle.Top,
                    AutoSize = true,
                    Font = new Font("Segoe UI", 10f, FontStyle.Italic, GraphicsUnit.Point, (byte)204),
                    Location = new Point(0, 0),
                    Name = "DescriptionLabel",
                    Size = new Size(11, 15),
                    TabIndex = 0,
                    Text = linkStandart.HospitalStandart.Description.Value
                };
                // Unlike the page-0 list, this one has four columns and no recipe column, so each
                // row below has three subitems.
                PriteTra.UI.VCLibListView routesListView = new PriteTra.UI.VCLibListView();
                routesListView.Columns.AddRange(new ColumnHeader[] {
            new ColumnHeader { Text = "Тип", Width = 150 }, 
            new ColumnHeader { Text = "На какой день", Width = 150 }, 
            new ColumnHeader { Text = "Сигна", Width = 150 }, 
            new ColumnHeader { Text = "Обязательность", Width = 150 }
                 });
                routesListView.Dock = DockStyle.Fill;
                routesListView.Location = new Point(0, 0);
                routesListView.Name = "AppDbcListView";
                routesListView.Size = panel.InternalPanel.Size;
                routesListView.TabIndex = 1;
                Query query = new Query("AKUZ.STANDART_LINK_ROUTE")
                {
                    Condition = new Criterion(AKUZ.Entities.STANDART_LINK_ROUTE.sipHospitalStandart, new BaseObjectOperand(linkStandart.HospitalStandart, null))
                };
                query.ReturnAttributes.Add(AKUZ.Entities.STANDART_LINK_ROUTE.sichRouteType);
                query.ReturnAttributes.Add(AKUZ.Entities.STANDART_LINK_ROUTE.siaDayAfterDiagnosisIdentification);
                query.ReturnAttributes.Add(AKUZ.Entities.STANDART_LINK_ROUTE.siaSigna);
                query.ReturnAttributes.Add(AKUZ.Entities.STANDART_LINK_ROUTE.siaRecipe);
                query.ReturnAttributes.Add(AKUZ.Entities.STANDART_LINK_ROUTE.siaIsRequered);
                query.ReturnAttributes.Add(AKUZ.Entities.STANDART_LINK_ROUTE.sipHospitalStandart);
                QueryResult result = query.Run();
                // Rows are ordered by the day after diagnosis. The recipe is returned by the query
                // but not shown here.
                result.Sort(new LexemList { AKUZ.Entities.STANDART_LINK_ROUTE.siaDayAfterDiagnosisIdentification });
                foreach (AKUZ.Entities.STANDART_LINK_ROUTE route in result)
                {
                    ListViewItem item = new ListViewItem
                    {
                        Text = route.RouteType.ToString(null, null),
                        SubItems = { 
                route.DayAfterDiagnosisIdentification.Value.ToString(), 
                route.Signa.Value, 
                route.IsRequered.Value ? "да" : "нет"
                 },
                        Tag = route
                    };
                    routesListView.Items.Add(item);
                }
                // The list view is added before the label. This lets the Fill-docked list take the
                // space left under the Top-docked description label.
                panel.InternalPanel.Controls.Add(routesListView);
                panel.InternalPanel.Controls.Add(label);
                // Set-up order on the panel: InitControls with the form's object description, then
                // RefreshData, then the initial Unchecked state. Only after that is the panel
                // added to panel4.
                panel.InitControls(base.ObjectDescription);
                panel.RefreshData();
                panel.ManualStateChange(CheckState.Unchecked);
                this.panel4.Controls.Add(panel);
            }
        }

        /// <summary>
        /// Disposes the designer container, then defers to the base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout. On the left, the tree fills the split container's first panel. On the
        /// right, the info box is docked at the top, the page control fills the rest, and the
        /// button is anchored top-right and starts hidden. The page control starts on vcPage3, the
        /// prompt label.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.panel2 = new Panel();
            this.splitContainer1 = new SplitContainer();
            this.StandartsTreeView = new TreeView();
            this.panel1 = new Panel();
            this.ApplyMainStandart = new WinUIButton();
            this.vcPageControl1 = new PriteTra.UI.VCPageControl();
            this.vcPage3 = new PriteTra.UI.VCPage();
            this.label1 = new Label();
            this.vcPage2 = new PriteTra.UI.VCPage();
            this.panel3 = new Panel();
            this.groupBox2 = new GroupBox();
            this.panel4 = new Panel();
            this.vcPage1 = new PriteTra.UI.VCPage();
            this.groupBox1 = new GroupBox();
            this.MiniStandartAppointmentsListView = new PriteTra.UI.VCLibListView();
            this.columnHeader4 = new ColumnHeader();
            this.columnHeader5 = new ColumnHeader();
            this.columnHeader7 = new ColumnHeader();
            this.columnHeader8 = new ColumnHeader();
            this.columnHeader9 = new ColumnHeader();
            this.MiniStandartInfoTextBox = new RichTextBox();
            this.columnHeader6 = new ColumnHeader();
            this.columnHeader1 = new ColumnHeader();
            ((System.ComponentModel.ISupportInitialize)this.errorProvider).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.presetProvider).BeginInit();
            this.panel2.SuspendLayout();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.vcPageControl1.SuspendLayout();
            this.vcPage3.SuspendLayout();
            this.vcPage2.SuspendLayout();
            this.panel3.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.vcPage1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            base.SuspendLayout();
            this.panel2.Controls.Add(this.splitContainer1);
            this.panel2.Dock = DockStyle.Fill;
            this.panel2.Location = new Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new Size(0x404, 0x274);
            this.panel2.TabIndex = 6;
            this.splitContainer1.Dock = DockStyle.Fill;
            this.splitContainer1.Font = new Font("Segoe UI", 9.75f, FontStyle.Regular, GraphicsUnit.Point, (byte)204);
            this.splitContainer1.Location = new Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Panel1.Controls.Add(this.StandartsTreeView);
            this.splitContainer1.Panel2.Controls.Add(this.panel1);
            this.splitContainer1.Size = new Size(0x404, 0x274);
            this.splitContainer1.SplitterDistance = 0x14d;
            this.splitContainer1.SplitterWidth = 10;
            this.splitContainer1.TabIndex = 0;
            this.StandartsTreeView.Dock = DockStyle.Fill;
            this.StandartsTreeView.Location = new Point(0, 0);
            this.StandartsTreeView.Name = "StandartsTreeView";
            this.StandartsTreeView.Size = new Size(0x14d, 0x274);
            this.StandartsTreeView.TabIndex = 0;
            this.StandartsTreeView.AfterSelect += new TreeViewEventHandler(this.StandartsTreeView_AfterSelect);
            this.panel1.BorderStyle = BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.ApplyMainStandart);
            this.panel1.Controls.Add(this.vcPageControl1);
            this.panel1.Controls.Add(this.MiniStandartInfoTextBox);
            this.panel1.Dock = DockStyle.Fill;
            this.panel1.Location = new Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(0x2ad, 0x274);
            this.panel1.TabIndex = 6;
            this.ApplyMainStandart.ActionBackColor = Color.FromArgb(0xe5, 0xe5, 0xe5);
            this.ApplyMainStandart.ActionBorderColor = Color.FromArgb(210, 210, 210);
            this.ApplyMainStandart.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.ApplyMainStandart.BackColor = Color.FromArgb(0xfd, 0xfd, 0xfd);
            this.ApplyMainStandart.Border = true;
            this.ApplyMainStandart.BorderColor = Color.FromArgb(210, 210, 210);
            this.ApplyMainStandart.BorderSize = 1f;
            this.ApplyMainStandart.DisabledBackColor = Color.FromArgb(250, 250, 250);
            this.ApplyMainStandart.DisabledBorderColor = Color.FromArgb(0xed, 0xed, 0xed);
            this.ApplyMainStandart.DisabledForeColor = Color.FromArgb(160, 160, 160);
            this.ApplyMainStandart.FocusedBorder = false;
            this.ApplyMainStandart.Font = new Font("Segoe UI", 10f);
            this.ApplyMainStandart.ForeColor = Color.FromArgb(0x1b, 0x1b, 0x1b);
            this.ApplyMainStandart.Location = new Point(0x218, 3);
            this.ApplyMainStandart.Name = "ApplyMainStandart";
            this.ApplyMainStandart.Radius = 4;
            this.ApplyMainStandart.Size = new Size(0x90, 0x17);
            this.ApplyMainStandart.TabIndex = 8;
            this.ApplyMainStandart.Text = "Применить схему";
            this.ApplyMainStandart.TextAlign = ContentAlignment.MiddleRight;
            this.ApplyMainStandart.UseVisualStyleBackColor = false;
            this.ApplyMainStandart.Visible = false;
            this.ApplyMainStandart.Click += new EventHandler(this.ApplyMainStandart_Click);
            this.vcPageControl1.BackColor = Color.Gainsboro;
            this.vcPageControl1.Controls.Add(this.vcPage3);
            this.vcPageControl1.Controls.Add(this.vcPage2);
            this.vcPageControl1.Controls.Add(this.vcPage1);
            this.vcPageControl1.Dock = DockStyle.Fill;
            this.vcPageControl1.Font = new Font("Segoe UI", 9.75f, FontStyle.Regular, GraphicsUnit.Point, (byte)204);
            this.vcPageControl1.Location = new Point(0, 0xb3);
            this.vcPageControl1.Margin = new Padding(4);
            this.vcPageControl1.Name = "vcPageControl1";
            this.vcPageControl1.Pages.AddRange(new PriteTra.UI.VCPage[] { this.vcPage1, this.vcPage2, this.vcPage3 });
            this.vcPageControl1.Size = new Size(0x2ab, 0x1bf);
            this.vcPageControl1.TabIndex = 6;
            this.vcPageControl1.VCPage = this.vcPage3;
            this.vcPage3.Controls.Add(this.label1);
            this.vcPage3.Dock = DockStyle.Fill;
            this.vcPage3.Location = new Point(0, 0);
            this.vcPage3.Margin = new Padding(7, 9, 7, 9);
            this.vcPage3.Name = "vcPage3";
            this.vcPage3.Size = new Size(0x2ab, 0x1bf);
            this.vcPage3.TabIndex = 2;
            this.label1.BackColor = Color.White;
            this.label1.Dock = DockStyle.Fill;
            this.label1.Font = new Font("Segoe UI", 11.25f, FontStyle.Italic, GraphicsUnit.Point, (byte)204);
            this.label1.ForeColor = SystemColors.ControlDarkDark;
            this.label1.Location = new Point(0, 0);
            this.label1.Margin = new Padding(7, 0, 7, 0);
            this.label1.Name = "label1";
            this.label1.Size = new Size(0x2ab, 0x1bf);
            this.label1.TabIndex = 0;
            this.label1.Text = "Выберите схему для просмотра подробной информации";
            this.label1.TextAlign = ContentAlignment.MiddleCenter;
            this.vcPage2.Controls.Add(this.panel3);
            this.vcPage2.Dock = DockStyle.Fill;
            this.vcPage2.Location = new Point(0, 0);
            this.vcPage2.Margin = new Padding(10, 0x15, 10, 0x15);
            this.vcPage2.Name = "vcPage2";
            this.vcPage2.Size = new Size(0x31d, 0x249);
            this.vcPage2.TabIndex = 1;
            this.panel3.BackColor = Color.White;
            this.panel3.Controls.Add(this.groupBox2);
            this.panel3.Dock = DockStyle.Fill;
            this.panel3.Location = new Point(0, 0);
            this.panel3.Margin = new Padding(10, 0x15, 10, 0x15);
            this.panel3.Name = "panel3";
            this.panel3.Size = new Size(0x31d, 0x249);
            this.panel3.TabIndex = 0;
            this.groupBox2.Controls.Add(this.panel4);
            this.groupBox2.Dock = DockStyle.Fill;
            this.groupBox2.Location = new Point(0, 0);
            this.groupBox2.Margin = new Padding(8, 12, 8, 12);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Padding = new Padding(8, 12, 8, 12);
            this.groupBox2.Size = new Size(0x31d, 0x249);
            this.groupBox2.TabIndex = 0;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Стандарты, включенные в данную схему:";
            this.panel4.AutoScroll = true;
            this.panel4.Dock = DockStyle.Fill;
            this.panel4.Location = new Point(8, 30);
            this.panel4.Margin = new Padding(8, 12, 8, 12);
            this.panel4.Name = "panel4";
            this.panel4.Size = new Size(0x30d, 0x21f);
            this.panel4.TabIndex = 0;
            this.vcPage1.Controls.Add(this.groupBox1);
            this.vcPage1.Dock = DockStyle.Fill;
            this.vcPage1.Location = new Point(0, 0);
            this.vcPage1.Margin = new Padding(12, 0x1b, 12, 0x1b);
            this.vcPage1.Name = "vcPage1";
            this.vcPage1.Size = new Size(0x31d, 0x249);
            this.vcPage1.TabIndex = 0;
            this.groupBox1.BackColor = Color.White;
            this.groupBox1.Controls.Add(this.MiniStandartAppointmentsListView);
            this.groupBox1.Dock = DockStyle.Fill;
            this.groupBox1.Location = new Point(0, 0);
            this.groupBox1.Margin = new Padding(12, 0x1b, 12, 0x1b);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Padding = new Padding(12, 0x1b, 12, 0x1b);
            this.groupBox1.Size = new Size(0x31d, 0x249);
            this.groupBox1.TabIndex = 8;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Мероприятия по стандарту";
            this.MiniStandartAppointmentsListView.BorderStyle = BorderStyle.None;
            this.MiniStandartAppointmentsListView.Columns.AddRange(new ColumnHeader[] { this.columnHeader4, this.columnHeader5, this.columnHeader7, this.columnHeader8, this.columnHeader9 });
            this.MiniStandartAppointmentsListView.Dock = DockStyle.Fill;
            this.MiniStandartAppointmentsListView.FocusColor = SystemColors.ControlLightLight;
            this.MiniStandartAppointmentsListView.FullRowSelect = true;
            this.MiniStandartAppointmentsListView.GridLines = true;
            this.MiniStandartAppointmentsListView.HideSelection = false;
            this.MiniStandartAppointmentsListView.Location = new Point(12, 0x2d);
            this.MiniStandartAppointmentsListView.Margin = new Padding(12, 0x1b, 12, 0x1b);
            this.MiniStandartAppointmentsListView.MultiSelect = false;
            this.MiniStandartAppointmentsListView.Name = "MiniStandartAppointmentsListView";
            this.MiniStandartAppointmentsListView.SelectedObject = null;
            this.MiniStandartAppointmentsListView.ShowItemToolTips = true;
            this.MiniStandartAppointmentsListView.Size = new Size(0x305, 0x201);
            this.MiniStandartAppointmentsListView.StyleType = null;
            this.MiniStandartAppointmentsListView.TabIndex = 5;
            this.MiniStandartAppointmentsListView.UseCompatibleStateImageBehavior = false;
            this.MiniStandartAppointmentsListView.View = View.Details;
            this.MiniStandartAppointmentsListView.ViewFilter = null;
            this.columnHeader4.Text = "Тип";
            this.columnHeader4.Width = 0x1b7;
            this.columnHeader5.Text = "День";
            this.columnHeader5.Width = 0xd9;
            this.columnHeader7.Text = "Сигна";
            this.columnHeader7.Width = 0x290;
            this.columnHeader8.Text = "Рецепт";
            this.columnHeader8.Width = 260;
            this.columnHeader9.Text = "Обязательность";
            this.columnHeader9.Width = 0x182;
            this.MiniStandartInfoTextBox.BorderStyle = BorderStyle.None;
            this.MiniStandartInfoTextBox.Dock = DockStyle.Top;
            this.MiniStandartInfoTextBox.Location = new Point(0, 0);
            this.MiniStandartInfoTextBox.Margin = new Padding(4);
            this.MiniStandartInfoTextBox.Name = "MiniStandartInfoTextBox";
            this.MiniStandartInfoTextBox.ReadOnly = true;
            this.MiniStandartInfoTextBox.Size = new Size(0x2ab, 0xb3);
            this.MiniStandartInfoTextBox.TabIndex = 7;
            this.MiniStandartInfoTextBox.Text = "";
            this.columnHeader6.DisplayIndex = 0;
            this.columnHeader6.Text = "Наименование";
            this.columnHeader6.Width = 350;
            this.columnHeader1.Text = "Название";
            this.columnHeader1.Width = 0xe4;
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            base.Controls.Add(this.panel2);
            base.FetchMode = PriteTra.UI.FetchMode.Default;
            base.Name = "ChooseHospitalStandartForm";
            base.Size = new Size(0x404, 0x274);
            ((System.ComponentModel.ISupportInitialize)this.errorProvider).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.presetProvider).EndInit();
            this.panel2.ResumeLayout(false);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.vcPageControl1.ResumeLayout(false);
            this.vcPage3.ResumeLayout(false);
            this.vcPage2.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.vcPage1.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            base.ResumeLayout(false);
        }
    }
}
