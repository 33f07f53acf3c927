/*
 * Edits one record that links to a medical service, with a searchable list of services on the left
 * and bound detail controls on the right. CustomInitControls sets up the list and binds each
 * detail control to a data path. GetRequiredAttributes makes sure the linked service's code and
 * name are loaded. RefreshData filters the list according to the record's state and the caller's
 * Context. While firstRefresh is false, typing in the search box narrows the list. Picking exactly
 * one service writes it into the record, sets the research/speciality flag from its runtime type
 * and copies its name into Description.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;

using PriteTra.Expression;
using PriteTra.Common.UI;
using PriteTra.Common.WinForms;
using PriteTra.CPTL.Expression;
using PriteTra.CPTL;
using PriteTra.UI.Utilities;

namespace AKUZ.Client
{
	public partial class ResearchSelectorForm : AKUZDataForm
	{
        public override string Caption
        {
            get { return "Перечень специальностей и исследований"; }
        }
        
        /// <summary>
        /// Casts the form's current data object, so it is valid only while that object is this
        /// entity type.
        /// </summary>
        Entities.BASE_EXAMINATION_WORK_FACTOR_RESEARCH_SPECIALITY RSpeciality
        {
            get { return (Entities.BASE_EXAMINATION_WORK_FACTOR_RESEARCH_SPECIALITY)DataObjectAtPath; }
        }

        /// <summary>
        /// While true, both event handlers return at once, so setting up the controls neither
        /// refreshes the list nor overwrites the record. It is cleared only in RefreshData's branch
        /// for a new or unlinked record. For a record that already has a Research it stays true,
        /// which keeps the handlers inactive.
        /// </summary>
        private bool firstRefresh = true;

        /// <summary>
        /// Конструктор.
        /// </summary>
        public ResearchSelectorForm()
		{
			InitializeComponent();
		}

        protected override void CustomInitControls()
        {
            StandardListFormParameters slfp = new StandardListFormParameters();
            slfp.Entity = "AKUZ.MEDICAL_SERVICE";

            slfp.CheckBoxes = false;
            slfp.ShowFilterBar = true;
            // Starting hidden filter: only services whose code begins with the fixed prefix.
            // RefreshWorkFactorList later replaces it as a whole.
            slfp.HiddenFilterLexem =
                new Criterion(new Path(AKUZ.Entities.MEDICAL_SERVICE.siaCode),
                    new ConstOperand("ПФ%"), CriterionOperator.Like);

            slfp.Context = "Filter UI";

            WorkFactorsListView.Initialize(slfp, true);
            WorkFactorsListView.InModalState = true;

            // Name and code are read through the Research reference, so they show the linked
            // service rather than fields of the record itself.
            NameTextBox.SetDataPath(new Path(AKUZ.Entities.BASE_EXAMINATION_WORK_FACTOR_RESEARCH_SPECIALITY.sipResearch, AKUZ.Entities.MEDICAL_SERVICE.siaName));
            this.Connect(NameTextBox);

            CodeTextBox.SetDataPath(new Path(AKUZ.Entities.BASE_EXAMINATION_WORK_FACTOR_RESEARCH_SPECIALITY.sipResearch, AKUZ.Entities.MEDICAL_SERVICE.siaCode));
            this.Connect(CodeTextBox);

            IsRequeredCheckBox.SetDataPath(new Path(AKUZ.Entities.BASE_EXAMINATION_WORK_FACTOR_RESEARCH_SPECIALITY.siaIsRequired));
            this.Connect(IsRequeredCheckBox);

            LimitationComboBox.SetDataPath(new Path(AKUZ.Entities.BASE_EXAMINATION_WORK_FACTOR_RESEARCH_SPECIALITY.sichLimitation));
            this.Connect(LimitationComboBox);

            ResearchTypeComboBox.SetDataPath(new Path(AKUZ.Entities.BASE_EXAMINATION_WORK_FACTOR_RESEARCH_SPECIALITY.sichResearchOrSpeciality));
            this.Connect(ResearchTypeComboBox);

            PreliminaryCheckBox.SetDataPath(new Path(AKUZ.Entities.BASE_EXAMINATION_WORK_FACTOR_RESEARCH_SPECIALITY.siaIsNeedOnPreliminary));
            this.Connect(PreliminaryCheckBox);
        }

        public override PriteTra.Expression.PathsCollection GetRequiredAttributes(PriteTra.RequiredAttributeContext context)
        {
            PathsCollection pc = base.GetRequiredAttributes(context);

            // Both paths are read in RefreshData through Research, so they must be loaded together
            // with the record.
            pc.Add(new Path(AKUZ.Entities.BASE_EXAMINATION_WORK_FACTOR_RESEARCH_SPECIALITY.sipResearch, AKUZ.Entities.MEDICAL_SERVICE.siaCode));
            pc.Add(new Path(AKUZ.Entities.BASE_EXAMINATION_WORK_FACTOR_RESEARCH_SPECIALITY.sipResearch, AKUZ.Entities.MEDICAL_SERVICE.siaName));

            return pc;
        }

        public override void RefreshData()
        {
            // For a saved record with a linked service, the list is narrowed to matches of its
            // code and the search box shows its name and is locked.
            if (!RSpeciality.IsNew && RSpeciality.Research != null)
            {
                RefreshWorkFactorList(RSpeciality.Research.Code.Value);
                SearchtextBox.Text = RSpeciality.Research.Name.Value;
                SearchtextBox.Enabled = false;
            }
            else
            {
                if (firstRefresh)
                {
                    // The caller's Context fixes the type: "Creator_research" sets 1 and
                    // "Creator_speciality" sets 0, and the type combo is locked. Any other context
                    // leaves the type as it is and does not refresh the list here.
                    if (this.Context == "Creator_research")
                    {
                        RSpeciality.ResearchOrSpeciality.Value = 1;
                        ResearchTypeComboBox.ForceReadOnly = true;
                        ResearchTypeComboBox.RefreshData();
                        RefreshWorkFactorList();
                    }

                    if (this.Context == "Creator_speciality")
                    {
                        RSpeciality.ResearchOrSpeciality.Value = 0;
                        ResearchTypeComboBox.ForceReadOnly = true;
                        ResearchTypeComboBox.RefreshData();
                        RefreshWorkFactorList();
                    }

                    if (!RSpeciality.IsNew && RSpeciality.Research != null)
                    {
                        SearchtextBox.Text = RSpeciality.Research.Name.Value;
                        RefreshWorkFactorList(RSpeciality.Research.Code.Value);
                    }

                    firstRefresh = false;
                }
            }
            // Runs last so the bound controls show the values assigned above.
            base.RefreshData();
        }

        /// <summary>
        /// Builds the whole hidden filter from a type condition plus either a text match or the
        /// code prefix. For example, type 1 with prefilter "12" gives objects inherited from
        /// AKUZ.RESEARCH whose code or name contains "12". A null type adds no type condition, and
        /// an empty prefilter falls back to the prefix.
        /// </summary>
        private void RefreshWorkFactorList(string prefilter = null)
        {
            PriteTra.Expression.Criteria c = new PriteTra.Expression.Criteria();

            if (!RSpeciality.ResearchOrSpeciality.IsNull)
            {
                if (RSpeciality.ResearchOrSpeciality.Value == 1)
                {
                    c.Add(new Criterion(new Path(PriteTra.Common.BaseObject.SSObjectTypeID), new ConstOperand("AKUZ.RESEARCH"), CriterionOperator.InheritedFrom));
                }
                else
                {
                    c.Add(new Criterion(new Path(PriteTra.Common.BaseObject.SSObjectTypeID), new ConstOperand("AKUZ.DENTIST_SERVICE"), CriterionOperator.InheritedFrom));
                }
            }

            if (!String.IsNullOrEmpty(prefilter))
            {
                // Grouped with Or so a match in either code or name is enough; the group then
                // counts as a single condition inside c.
                Criteria cn = new Criteria(ConditionType.Or);
                cn.Add(new Criterion(new Path(AKUZ.Entities.MEDICAL_SERVICE.siaCode), new ConstOperand("%" + prefilter + "%"), CriterionOperator.Like));
                cn.Add(new Criterion(new Path(AKUZ.Entities.MEDICAL_SERVICE.siaName), new ConstOperand("%" + prefilter + "%"), CriterionOperator.Like));
                c.Add(cn);
            }
            else
            {
                c.Add(new Criterion(new Path(AKUZ.Entities.MEDICAL_SERVICE.siaCode), new ConstOperand("ПФ%"), CriterionOperator.Like));
            }

            WorkFactorsListView.ListParams.HiddenFilterLexem = c;
            
            WorkFactorsListView.RefreshList(true, true);
        }

        private void SearchtextBox_TextChanged(object sender, EventArgs e)
        {
            if (firstRefresh)
                return;

            // Yellow marks that a search text is active; clearing the text restores the normal
            // colour.
            if (SearchtextBox.Text.Length > 0)
            {
                SearchtextBox.BackColor = System.Drawing.Color.Yellow;
            }
            else
            {
                SearchtextBox.BackColor = System.Drawing.SystemColors.Window;
            }

            RefreshWorkFactorList(SearchtextBox.Text);
        }

        private void WorkFactorsListView_SelectedItemChanged(object sender, EventArgs e)
        {
            if (firstRefresh)
                return;

            PriteTra.Common.QueryResult results = WorkFactorsListView.GetSelectedObjects(true);

            // Only a single selection is applied; zero or several selected rows leave the record
            // unchanged.
            if (results.Count == 1)
            {
                AKUZ.Entities.MEDICAL_SERVICE medService = (AKUZ.Entities.MEDICAL_SERVICE)results[0];
                medService.FetchAttributes.Add(AKUZ.Entities.MEDICAL_SERVICE.siaName);
                medService.FetchAttributes.Add(AKUZ.Entities.MEDICAL_SERVICE.siaCode);
                // Loads name and code now, because Description is copied from the name a few lines
                // below.
                medService.Fetch(false);

                RSpeciality.Research = medService;
                // The flag comes from the runtime class: a RESEARCH instance gives 1 and any other
                // service gives 0.
                if (medService is AKUZ.Entities.RESEARCH)
                {
                    RSpeciality.ResearchOrSpeciality.Value = 1;
                }
                else
                {
                    RSpeciality.ResearchOrSpeciality.Value = 0;
                }
                RSpeciality.Description.Value = RSpeciality.Research.Name.Value;
                RSpeciality.Speciality = null;

                // For a saved record this refilters the list by the new code and locks the search
                // box. For a new record, firstRefresh is already false, so only the bound controls
                // are refreshed.
                RefreshData();
            }
        }
	}
}
