/*
 * Edits a RESOURCE_GROUP_RECORD: it binds the name, the entry-place bit list and two child-link
 * list views to the record, and handles adding division and speciality links. Each add handler
 * collects the IDs already linked, opens a modal single-select picker that hides those IDs, and
 * passes the chosen entity to a helper that creates the child link and refreshes the view.
 * GetRequiredAttributes makes the form load the link targets and LpuMain that these handlers read.
 * In the "New" context, IsValid also requires that the division and speciality given to the
 * two-argument constructor are among the links.
 */
using System;
using AKUZ.Entities;
using PriteTra.Common;
using PriteTra.Common.UI;
using PriteTra.Expression;
using PriteTra.Processes.UI;
using PriteTra.UI;

namespace AKUZ.Client
{
    public partial class ResourceGroupRecordForm : AKUZDataForm
    {
        #region Fields

        /// <summary>
        /// Set only by the two-argument constructor and read only by IsValid in the "New" context,
        /// so that context relies on this constructor.
        /// </summary>
        private DIVISION resourceDivision;
        private SPECIALITY resourceSpeciality;

        #endregion

        #region Properties

        /// <summary>
        /// Every handler reaches the edited record through this cast of the bound data object.
        /// </summary>
        private RESOURCE_GROUP_RECORD ResourceGroupRecord
        {
            get
            {
                return (RESOURCE_GROUP_RECORD)this.DataObjectAtPath;
            }
        }
        #endregion

        #region Constructor

        public ResourceGroupRecordForm()
        {
            InitializeComponent();
        }

        public ResourceGroupRecordForm(DIVISION division, SPECIALITY speciality)
        {
            InitializeComponent();
            resourceDivision = division;
            resourceSpeciality = speciality;
        }
        #endregion

        /// <summary>
        /// Each control gets its data path and is then connected to the form; each list view is
        /// also given its add and delete link labels.
        /// </summary>
        protected override void CustomInitControls()
        {
            NameDbcTextBox.SetDataPath(RESOURCE_GROUP_RECORD.siaName);
            this.Connect(NameDbcTextBox);

            EntryPlaceDbcBitCheckedListBox.SetDataPath(RESOURCE_GROUP_RECORD.sichEntryPlace);
            this.Connect(EntryPlaceDbcBitCheckedListBox);

            ResourceGroupRecordDivisionLinksDbcListView2.SetDataPath(new Path(RESOURCE_GROUP_RECORD.sicResourceGroupRecordDivisionLinks));
            ResourceGroupRecordDivisionLinksDbcListView2.SetDelButton(DelDivisionLinkLabel);
            ResourceGroupRecordDivisionLinksDbcListView2.SetAddButton(AddDivisionLinkLabel);
            this.Connect(ResourceGroupRecordDivisionLinksDbcListView2);

            ResourceGroupRecordSpecialityLinksDbcListView2.SetDataPath(new Path(RESOURCE_GROUP_RECORD.sicResourceGroupRecordSpecialityLinks));
            ResourceGroupRecordSpecialityLinksDbcListView2.SetDelButton(DelSpecialityLinkLabel);
            ResourceGroupRecordSpecialityLinksDbcListView2.SetAddButton(AddSpecialityLinkLabel);
            this.Connect(ResourceGroupRecordSpecialityLinksDbcListView2);
        }

        /// <summary>
        /// Builds the IDs of specialities already linked and opens the speciality picker filtered
        /// with NotIn on them. For example, with links to IDs 4 and 7, neither 4 nor 7 is offered.
        /// </summary>
        private void ResourceGroupRecordSpecialityLinksDbcListView2_OnAdd(object sender, DbcListViewCancelEventArgs e)
        {
            LexemList list = InitListSpecialities();
            StandardListFormParameters p = new StandardListFormParameters();

            p.Context = "Filter UI";
            p.Entity = "AKUZ.SPECIALITY";
            p.MultiSelect = false;

            // With no links yet, no hidden filter is set, so every speciality is offered.
            if (list.Count > 0)
                p.HiddenFilterLexem = new Criterion(new Path(SPECIALITY.siaSpecialityID), list, CriterionOperator.NotIn, true);

            // A null result leaves the record unchanged.
            SPECIALITY t = (SPECIALITY)OpenListProcess.OpenListModal(p);

            if (t != null)
            {
                addSpeciality(t);
                list.Add(new ConstOperand(t.SpecialityID.Value));
            }
        }

        /// <summary>
        /// AddNewChild appends a new link to the record's collection before its speciality is set.
        /// SetDirty marks the form as changed, and NeedMoreData followed by RefreshData makes the
        /// list view show the new row.
        /// </summary>
        private void addSpeciality(SPECIALITY s)
        {
            RESOURCE_GROUP_RECORD_SPECIALITY_LINK l =
                (RESOURCE_GROUP_RECORD_SPECIALITY_LINK)this.ResourceGroupRecord.ResourceGroupRecordSpecialityLinks.AddNewChild();
            
            l.Speciality = s;

            this.SetDirty();
            this.ResourceGroupRecordSpecialityLinksDbcListView2.NeedMoreData();
            this.ResourceGroupRecordSpecialityLinksDbcListView2.RefreshData();
        }

        /// <summary>
        /// Reads SpecialityID through each link's Speciality. GetRequiredAttributes requests that
        /// path so these objects are loaded.
        /// </summary>
        private LexemList InitListSpecialities()
        {
            LexemList ret = new LexemList();

            foreach (BaseObject b in this.ResourceGroupRecord.ResourceGroupRecordSpecialityLinks)
            {
                RESOURCE_GROUP_RECORD_SPECIALITY_LINK c = (RESOURCE_GROUP_RECORD_SPECIALITY_LINK)b;
                ret.Add(new ConstOperand(c.Speciality.SpecialityID.Value));
            }

            return ret;
        }

        /// <summary>
        /// Offers only divisions whose branch has the same LpuMain as the record. When links exist,
        /// a second criterion in the same Criteria also hides the divisions already linked.
        /// </summary>
        private void ResourceGroupRecordDivisionLinksDbcListView2_OnAdd(object sender, DbcListViewCancelEventArgs e)
        {
            LexemList list = InitListDivisions();

            Criteria crits = new Criteria();
            crits.Add(
                new Criterion(
                    new Path(new ILexem[]{DIVISION.sipBranch, BRANCH.sipLpuMain}), 
                    new BaseObjectOperand(this.ResourceGroupRecord.LpuMain))
                );

            if (list.Count > 0)
                crits.Add(new Criterion(new Path(DIVISION.siaDivisionID), list, CriterionOperator.NotIn, true));

            StandardListFormParameters p = new StandardListFormParameters();

            p.Context = "Filter UI";
            p.Entity = "AKUZ.DIVISION";
            p.MultiSelect = false;
            p.HiddenFilterLexem = crits;

            DIVISION t = (DIVISION)OpenListProcess.OpenListModal(p);

            if (t != null)
            {
                addDivision(t);
                list.Add(new ConstOperand(t.DivisionID.Value));
            }
        }

        /// <summary>
        /// Same sequence as addSpeciality, for the division links collection and its list view.
        /// </summary>
        private void addDivision(DIVISION d)
        {
            RESOURCE_GROUP_RECORD_DIVISION_LINK l =
                    (RESOURCE_GROUP_RECORD_DIVISION_LINK)this.ResourceGroupRecord.ResourceGroupRecordDivisionLinks.AddNewChild();

            l.Division = d;

            this.SetDirty();
            this.ResourceGroupRecordDivisionLinksDbcListView2.NeedMoreData();
            this.ResourceGroupRecordDivisionLinksDbcListView2.RefreshData();
        }

        /// <summary>
        /// Reads DivisionID through each link's Division. This relies on the Division path that
        /// GetRequiredAttributes requests.
        /// </summary>
        private LexemList InitListDivisions()
        {
            LexemList ret = new LexemList();

            foreach (BaseObject b in this.ResourceGroupRecord.ResourceGroupRecordDivisionLinks)
            {
                RESOURCE_GROUP_RECORD_DIVISION_LINK c = (RESOURCE_GROUP_RECORD_DIVISION_LINK)b;
                ret.Add(new ConstOperand(c.Division.DivisionID.Value));
            }

            return ret;
        }

        /// <summary>
        /// Extends the base paths with three more: each speciality link's Speciality, each division
        /// link's Division, and the record's LpuMain. The InitList methods and the division filter
        /// read these paths.
        /// </summary>
        public override PriteTra.Expression.PathsCollection GetRequiredAttributes(PriteTra.RequiredAttributeContext context)
        {
            PathsCollection pc = base.GetRequiredAttributes(context);

            pc.Add(new Path(new ILexem[] 
            { 
                RESOURCE_GROUP_RECORD.sicResourceGroupRecordSpecialityLinks,
                RESOURCE_GROUP_RECORD_SPECIALITY_LINK.sipSpeciality
            }));

            pc.Add(new Path(new ILexem[] 
            { 
                RESOURCE_GROUP_RECORD.sicResourceGroupRecordDivisionLinks,
                RESOURCE_GROUP_RECORD_DIVISION_LINK.sipDivision
            }));

            pc.Add(new Path(RESOURCE_GROUP_RECORD.sipLpuMain));

            return pc;
        }

        /// <summary>
        /// Делает дополнительные проверки
        /// </summary>
        /// <returns>Истина, если проверки прошли успешно</returns>
        public override bool IsValid()
        {
            // The base result is kept, and both checks below still run when it is false. Each
            // failing check shows its own message.
            bool ret = base.IsValid();

            string systemName = this.Context;

            // The checks apply only when Context is "New"; any other context returns the base
            // result unchanged.
            if (systemName == "New")
            {
                // Контроль, что добавляется текущее отделение
                LexemList ldivs = InitListDivisions();

                // If the constructor's division is not among the linked IDs, its name and its
                // branch's name are fetched for the error text. The check then fails.
                if (!ldivs.Contains(new ConstOperand(this.resourceDivision.DivisionID.Value)))
                {
                    PathsCollection pc = new PathsCollection();
                    pc.Add(new Path(DIVISION.siaName));
                    pc.Add(new Path(new ILexem[] { DIVISION.sipBranch, BRANCH.siaName }));
                    this.resourceDivision.FetchAttributes = pc;
                    this.resourceDivision.Fetch();

                    System.Windows.Forms.MessageBox.Show(
                        String.Format("Данная группа должнта содержать отделение {0} филиала {1}!", this.resourceDivision.Name, this.resourceDivision.Branch.Name),
                        "Ошибка создания группы записи.",
                        System.Windows.Forms.MessageBoxButtons.OK,
                        System.Windows.Forms.MessageBoxIcon.Error);
                    ret = false;
                }

                // Контроль, что добавляется текущая специальность
                LexemList lspecs = InitListSpecialities();

                // The same check for the constructor's speciality, fetching only its name for the
                // message.
                if (!lspecs.Contains(new ConstOperand(this.resourceSpeciality.SpecialityID.Value)))
                {
                    PathsCollection pc = new PathsCollection();
                    pc.Add(new Path(SPECIALITY.siaName));
                    this.resourceSpeciality.FetchAttributes = pc;
                    this.resourceSpeciality.Fetch();

                    System.Windows.Forms.MessageBox.Show(
                        String.Format("Данная группа должнта содержать специальность {0}!", this.resourceSpeciality.Name),
                        "Ошибка создания группы записи.",
                        System.Windows.Forms.MessageBoxButtons.OK,
                        System.Windows.Forms.MessageBoxIcon.Error);
                    ret = false;
                }
            }

            return ret;
        }
    }
}
