/*
 * Edits one MKF_DIAGNOSIS record inside a data form. CustomInitControls binds list views and
 * editors to the diagnosis, GetRequiredAttributes lists every path the framework must load, and
 * RefreshData reloads the controls and then enables or disables the add/delete links from the
 * diagnosis state, the workspace context and read-only mode. Add handlers clone the whole
 * diagnosis, append a new child to the clone, run its edit form as a process and merge the clone
 * back only when the process returns a result; open handlers do the same for a single row. Delete
 * handlers refuse rows that still have links, detach back-references and remove the row from the
 * live diagnosis. A change of the state combo box goes through ValidateMkfDiagnosis, which either
 * accepts the new state or writes the previous one back. The fields examination, currentPost,
 * currentDateTime and IsSystemDoctor are shared by all handlers, and nearly every edit path stops
 * early when examination is null.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Constants;
using PriteTra.Controls.SimpleControls;
using PriteTra.Expression;
using PriteTra.UI;
using PriteTra.UI.Common;
using PriteTra.UI.Data;
using PriteTra.UI.ParameterForms;
using AKUZ.Entities;
using VCLib.WinForms.Controls;
using PriteTra.Processes.UI;
using VCLib.Common;
using PriteTra.Methodology.Common;

namespace AKUZ.Client
{
    /// <summary>
    /// Карта медицинской реабилитации
    /// </summary>
    public partial class MainMkfDiagnosisForm : PELVETECDataForm
    {
        /// <summary>
        /// Comparer for MkfDiagnosisElementsDbcListView2, created in the constructor with column 0
        /// ascending; RefreshData re-applies it through Sort() after each reload.
        /// </summary>
        private ListViewColumnSorter lvwColumnSorter;
        /// <summary>
        /// Examination that edits are recorded under; it is assigned from outside this class. While
        /// it is null, every add/delete handler shows a message and returns, the MDRK date box is
        /// read-only and the state combo box stays disabled. When it is set, it is resolved through
        /// MkfDiagnosis.Apartment before being attached to new rows or passed to child forms.
        /// </summary>
        public MEDICAL_EXAMINATION examination;
        /// <summary>
        /// True until the first RefreshData, which uses it to compute IsSystemDoctor once; later
        /// refreshes reuse the cached value.
        /// </summary>
        bool firstRefresh;
        /// <summary>
        /// Raised while RefreshData reloads controls and before a rejected state is written back,
        /// so StateComboBox_SelectedIndexChanged skips the resulting selection change instead of
        /// validating it; that handler clears the flag when it skips an event.
        /// </summary>
        bool internalRefresh;
        /// <summary>
        /// Post read from the selected workspace in CustomInitControls, fetched together with its
        /// division and the division's post. It becomes the author post of new rows and a
        /// child-form parameter, and it decides who may delete a row or change the state. It stays
        /// null when no workspace is selected.
        /// </summary>
        POST currentPost;
        /// <summary>
        /// Workspace date, stamped as PostingDate on new rows and passed to child forms; it keeps
        /// default(DateTime) when no workspace is selected.
        /// </summary>
        DateTime currentDateTime;
        /// <summary>
        /// Cached result of isSystemDoctor(). When true, the delete links for targets, domains and
        /// tasks are enabled whatever post authored the selected row, and the value is passed to
        /// the child edit forms.
        /// </summary>
        bool IsSystemDoctor;
        /// <summary>
        /// Bound object of the form cast to MKF_DIAGNOSIS. It is null when nothing is bound, which
        /// RefreshData checks before enabling any link.
        /// </summary>
        private MKF_DIAGNOSIS MkfDiagnosis
        {
            get
            {
                // A direct cast: a null object gives null, while an object of another type throws
                // InvalidCastException.
                return (MKF_DIAGNOSIS)DataObjectAtPath;
            }
        }

        /// <summary>
        /// Last accepted state. RefreshData writes the combo box index here, and a successful
        /// validation writes the state value. When validation fails it is written back into
        /// MkfDiagnosisState. It starts at -1, before any refresh.
        /// </summary>
        private int previusIndex = -1;

        public MainMkfDiagnosisForm()
        {
            // Designer controls are created first because the sorter below needs the list view
            // instance.
            InitializeComponent();

            firstRefresh = true;

            // Create an instance of a ListView column sorter and assign it 
            // to the ListView control.
            lvwColumnSorter = new ListViewColumnSorter(MkfDiagnosisElementsDbcListView2);
            lvwColumnSorter.SortColumn = 0;
            lvwColumnSorter.Order = SortOrder.Ascending;
            // RefreshData only calls Sort(), which uses whatever comparer is attached here.
            MkfDiagnosisElementsDbcListView2.ListViewItemSorter = lvwColumnSorter;
        }

		/// <summary>
		/// Wires the controls to the bound diagnosis. Each SetDataPath gives a control's path
		/// relative to the diagnosis, Attributes lists the column paths in the order of the
		/// designer column headers, and Connect registers the control with the base form so it is
		/// refreshed from the bound object. The method ends by reading the current post and date
		/// from the selected workspace.
		/// </summary>
		protected override void CustomInitControls()
		{
            //ЦЕЛИ
            #region ЦЕЛИ
            RehabTargetListView.SetDataPath(MKF_DIAGNOSIS.sicRehabilitationTargets);
            // Three paths for the name, description and author columns. The author path uses
            // MKF_DIAGNOSIS_RECORD.sipRecordPost, the record post attribute that targets, domains
            // and tasks all share.
            RehabTargetListView.Attributes = new PathsList
            {
                new Path(REHABILITATION_TARGET.sipRehabilitationTargetDictionary, REHABILITATION_TARGET_DICTIONARY.siaTargetName),
                new Path(REHABILITATION_TARGET.sipRehabilitationTargetDictionary, REHABILITATION_TARGET_DICTIONARY.siaDescription),
                new Path(MKF_DIAGNOSIS_RECORD.sipRecordPost, BaseObject.SSDisplayName)
            };

            Connect(RehabTargetListView);
            #endregion

            //Домены МКФ 
            #region ДОМЕНЫ МКФ
            MkfDiagnosisElementsDbcListView2.SetDataPath(MKF_DIAGNOSIS.sicMkfDiagnosisElements);
            // Seven paths for the seven designer columns: code, interpretation, reason links,
            // author, and the three progress determinants headed as levels 1 to 3.
            MkfDiagnosisElementsDbcListView2.Attributes = new PathsList
            {
                new Path(MKF_DIAGNOSIS_ELEMENT.siaMkf),
                new Path(MKF_DIAGNOSIS_ELEMENT.siaSpecification),
                new Path(MKF_DIAGNOSIS_ELEMENT.sicMkfElementReasonDictionaryLinks), 
                new Path(MKF_DIAGNOSIS_RECORD.sipRecordPost, BaseObject.SSDisplayName),
                new Path(MKF_DIAGNOSIS_ELEMENT.siaProgressFirstDeterminant),
                new Path(MKF_DIAGNOSIS_ELEMENT.siaProgressSecondDeterminant),
                new Path(MKF_DIAGNOSIS_ELEMENT.siaProgressThirdDeterminant)
            };

            Connect(MkfDiagnosisElementsDbcListView2);
            #endregion

            //ЗАДАЧИ
            #region ЗАДАЧИ
            RehabilitationTasksDbcListView2.SetDataPath(MKF_DIAGNOSIS.sicRehabilitationTasks);
            // Six paths for task, technology, domain code, target name, author and responsible
            // post. The last path goes through the task's MDK_POST to the display name of its
            // POST.
            RehabilitationTasksDbcListView2.Attributes = new PathsList
            {
                new Path(REHABILITATION_TASK.sipRehabilitationTaskDictionary,REHABILITATION_TASK_DICTIONARY.siaTaskName),
                new Path(REHABILITATION_TASK.sicRehabilitationTechnologyDictionaryLinks),
                new Path(REHABILITATION_TASK.sipMkfDiagnosisElement,MKF_DIAGNOSIS_ELEMENT.siaMkf),
                new Path(REHABILITATION_TASK.sipRehabilitationTarget,REHABILITATION_TARGET.sipRehabilitationTargetDictionary,REHABILITATION_TARGET_DICTIONARY.siaTargetName),
                new Path(MKF_DIAGNOSIS_RECORD.sipRecordPost, BaseObject.SSDisplayName), 
                new Path(REHABILITATION_TASK.sipMdkPost, MDK_POST.sipPost, BaseObject.SSDisplayName)
            };

            Connect(RehabilitationTasksDbcListView2);
            #endregion

            //СТАТУС,ПОТЕНЦИАЛ,ПРОГНОЗ,ДАТА
            #region СТАТУС,ПОТЕНЦИАЛ,ПРОГНОЗ,ДАТА
            StateComboBox.SetDataPath(MKF_DIAGNOSIS.sichMkfDiagnosisState);
            // Index changes of this combo box reach StateComboBox_SelectedIndexChanged, which
            // validates the transition before accepting it.
            Connect(StateComboBox);

            // Both dictionary link boxes are made read-only in the registry and forced read-only
            // case of RefreshData.
            RehabilitationPotentialDictionaryLinkBox.SetDataPath(MKF_DIAGNOSIS.sipRehabilitationPotentialDictionary);
            Connect(RehabilitationPotentialDictionaryLinkBox);

            RehabilitationPrognosisDictionaryLinkBox.SetDataPath(MKF_DIAGNOSIS.sipRehabilitationPrognosisDictionary);
            Connect(RehabilitationPrognosisDictionaryLinkBox);

            // Risk factors, limiting factors and the MDRK examination date belong to the linked
            // PHASE_REHABILITATION object, so their paths go through sipPhaseRehabilitation.
            RiskFactorTextBox.SetDataPath(MKF_DIAGNOSIS.sipPhaseRehabilitation, PHASE_REHABILITATION.siaRiskFactors);
            Connect(RiskFactorTextBox);

            RehabLimitFactorTextBox.SetDataPath(MKF_DIAGNOSIS.sipPhaseRehabilitation, PHASE_REHABILITATION.siaRehabLimitFactors);
            Connect(RehabLimitFactorTextBox);

            MdrkExaminationDateBox.SetDataPath(new Path(MKF_DIAGNOSIS.sipPhaseRehabilitation, PHASE_REHABILITATION.siaMdrkExaminationDate));
            Connect(MdrkExaminationDateBox);

            #endregion

            //СОСТАВ МДРК
            #region СОСТАВ МДРК
            MdkPostsListView.SetDataPath(MKF_DIAGNOSIS.sicMdkPosts);
            // Three columns read directly from MDK_POST: speciality, displayed post and attached
            // tasks.
            MdkPostsListView.Attributes = new PathsList
            {
                new Path(MDK_POST.siaSpecialityName),
                new Path(MDK_POST.siaDisplayPost),
                new Path(MDK_POST.siaMdkPostTasks)
            };
            Connect(MdkPostsListView);
            #endregion

            // Without a selected workspace, currentPost and currentDateTime stay unset, so new
            // rows get a null RecordPost and the state combo box is never enabled.
            var arm = ArmExtension.GetSelectedArm();
            if (arm != null)
            {
                // The cast expects a POST in the workspace attribute. The division and its post
                // are fetched now because RefreshData compares currentPost with
                // currentPost.Division.Post and isSystemDoctor compares divisions.
                currentPost = (POST)arm.GetArmAttribute("CurrentPost");
                currentPost.FetchAttributes.Add(RESOURCE.sipDivision);
                currentPost.FetchAttributes.Add(new Path(RESOURCE.sipDivision, DIVISION.sipPost));
                currentPost.Fetch();

                currentDateTime = (DateTime)arm.GetArmAttribute("CurrentDateTime");
            }
		}

		/// <summary>
		/// Extends the base list of paths to load, so that everything this form reads later is
		/// already present. That covers determinants used by validation, phase fields bound to
		/// editors, record posts with their divisions, task links checked before deletes,
		/// dictionary names for the link boxes, every REHAB_SCALES value shown in the scales list,
		/// and the emergency-event card read by isSystemDoctor. Each entry is prefixed with this
		/// form's DataPath, so paths stay relative to where the diagnosis sits.
		/// </summary>
		public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
		{
            PathsCollection attributes = base.GetRequiredAttributes(context);
            // DeterminantFourLevel is loaded for ValidateMkfDiagnosis, which treats a domain with
            // all four determinant levels null as incomplete.
            attributes.Add(DataPath.Add(true,
                                     new Path(MKF_DIAGNOSIS.sicMkfDiagnosisElements,
                                     MKF_DIAGNOSIS_ELEMENT.siaDeterminantFourLevel)));
            attributes.Add(DataPath.Add(true,
                                     new Path(MKF_DIAGNOSIS.sicMkfDiagnosisElements,
                                     MKF_DIAGNOSIS_ELEMENT.siaProgressThirdDeterminant)));
            attributes.Add(DataPath.Add(true,
                                     new Path(MKF_DIAGNOSIS.sicMkfDiagnosisElements,
                                     MKF_DIAGNOSIS_ELEMENT.siaProgressSecondDeterminant)));
            attributes.Add(DataPath.Add(true,
                                     new Path(MKF_DIAGNOSIS.sicMkfDiagnosisElements,
                                     MKF_DIAGNOSIS_ELEMENT.siaProgressFirstDeterminant)));
            attributes.Add(DataPath.Add(true,
                                     new Path(MKF_DIAGNOSIS.sipPhaseRehabilitation,
                                     PHASE_REHABILITATION.siaRiskFactors)));
            attributes.Add(DataPath.Add(true,
                                     new Path(MKF_DIAGNOSIS.sipPhaseRehabilitation,
                                     PHASE_REHABILITATION.siaMdrkExaminationDate)));
            // Path from MDK post to its post, that post's division and the division's post,
            // mirroring the fetch done on currentPost.
            attributes.Add(DataPath.Add(true,
                                  new Path(MKF_DIAGNOSIS.sicMdkPosts,
                                  MDK_POST.sipPost,
                                  RESOURCE.sipDivision,
                                  DIVISION.sipPost)));
            attributes.Add(DataPath.Add(true,
                                  new Path(MKF_DIAGNOSIS.sipPhaseRehabilitation,
                                  PHASE_REHABILITATION.siaRehabLimitFactors)));
            attributes.Add(DataPath.Add(true,
                                     new Path(MKF_DIAGNOSIS.sicRehabilitationTasks,
                                     MKF_DIAGNOSIS_RECORD.siaComments)));
            attributes.Add(DataPath.Add(true,
                                     new Path(MKF_DIAGNOSIS.sicRehabilitationTasks,
                                     MKF_DIAGNOSIS_RECORD.sipRecordPost,
                                     RESOURCE.sipDivision,
                                     DIVISION.sipPost)));
            attributes.Add(DataPath.Add(true,
                                     new Path(MKF_DIAGNOSIS.sicRehabilitationTasks,
                                     REHABILITATION_TASK.sicRehabilitationTechnologyDictionaryLinks,
                                     BaseObject.SSDisplayName)));
            // Reason names behind each domain's reason links, shown in the reason column.
            // ValidateMkfDiagnosis and the domain delete also count these links.
            attributes.Add(DataPath.Add(true,
                                     new Path(MKF_DIAGNOSIS.sicMkfDiagnosisElements,
                                     MKF_DIAGNOSIS_ELEMENT.sicMkfElementReasonDictionaryLinks,
                                     MKF_ELEMENT_REASON_DICTIONARY_LINK.sipMkfElementReasonDictionary,
                                     MKF_ELEMENT_REASON_DICTIONARY.siaReasonName)));
            // Each task's domain link, read by DelTasklinkLabel_LinkClicked and by validation of
            // states 4 and 5.
            attributes.Add(DataPath.Add(true,
                                     new Path(MKF_DIAGNOSIS.sicRehabilitationTasks,
                                     REHABILITATION_TASK.sipMkfDiagnosisElement)));
            attributes.Add(DataPath.Add(true,
                                     new Path(MKF_DIAGNOSIS.sipRehabilitationPotentialDictionary,
                                     REHABILITATION_POTENTIAL_DICTIONARY.siaPotentialName)));
            attributes.Add(DataPath.Add(true,
                                    new Path(MKF_DIAGNOSIS.sipRehabilitationPrognosisDictionary,
                                    REHABILITATION_PROGNOSIS_DICTIONARY.siaPrognosisName)));
            attributes.Add(DataPath.Add(true,
                                  new Path(MKF_DIAGNOSIS.sicRehabilitationTargets,
                                  MKF_DIAGNOSIS_RECORD.siaComments)));
            attributes.Add(DataPath.Add(true,
                                  new Path(MKF_DIAGNOSIS.sicRehabilitationTargets,
                                  MKF_DIAGNOSIS_RECORD.sipRecordPost,
                                  RESOURCE.sipDivision, 
                                  DIVISION.sipPost)));
            // Task back-list on each domain, counted by DelDomenlinkLabel_LinkClicked before a
            // domain may be removed.
            attributes.Add(DataPath.Add(true,
                                  new Path(MKF_DIAGNOSIS.sicMkfDiagnosisElements,
                                  MKF_DIAGNOSIS_ELEMENT.sicRehabilitationTasks)));
            attributes.Add(DataPath.Add(true,
                                  new Path(MKF_DIAGNOSIS.sicMkfDiagnosisElements,
                                  MKF_DIAGNOSIS_RECORD.sipRecordPost,
                                  RESOURCE.sipDivision,
                                  DIVISION.sipPost)));



            // One path per scale attribute that FillRehabScaleListView reads; a scale shown there
            // should have a matching entry here so that it is loaded with the diagnosis.
            attributes.Add(DataPath.Add(true,
                                  new Path(MKF_DIAGNOSIS.sicRehabScaless,
                                  REHAB_SCALES.siaRankinModScale)));

            attributes.Add(DataPath.Add(true,
                                  new Path(MKF_DIAGNOSIS.sicRehabScaless,
                                  REHAB_SCALES.siaFIMScale)));

            attributes.Add(DataPath.Add(true,
                                  new Path(MKF_DIAGNOSIS.sicRehabScaless,
                                  REHAB_SCALES.siaGMFCSScale)));

            attributes.Add(DataPath.Add(true,
                                  new Path(MKF_DIAGNOSIS.sicRehabScaless,
                                  REHAB_SCALES.siaMACSScale)));

            attributes.Add(DataPath.Add(true,
                                  new Path(MKF_DIAGNOSIS.sicRehabScaless,
                                  REHAB_SCALES.siaEDACSScale)));

            attributes.Add(DataPath.Add(true,
                                  new Path(MKF_DIAGNOSIS.sicRehabScaless,
                                  REHAB_SCALES.siaCFCSScale)));

            attributes.Add(DataPath.Add(true,
                                  new Path(MKF_DIAGNOSIS.sicRehabScaless,
                                  REHAB_SCALES.siaRMScale)));

            attributes.Add(DataPath.Add(true,
                                  new Path(MKF_DIAGNOSIS.sicRehabScaless,
                                  REHAB_SCALES.siaHADSScale)));

            attributes.Add(DataPath.Add(true,
                                   new Path(MKF_DIAGNOSIS.sicRehabScaless,
                                   REHAB_SCALES.siaBorgScale)));
                                   
            attributes.Add(DataPath.Add(true,
                                   new Path(MKF_DIAGNOSIS.sicRehabScaless,
                                   REHAB_SCALES.siaVASScale)));
                                   
            attributes.Add(DataPath.Add(true,
                                   new Path(MKF_DIAGNOSIS.sicRehabScaless,
                                   REHAB_SCALES.siaEQ5DQuestionnaire)));

            // StepAs narrows the event base to AKUZ.EMERGENCY_EVENT so its medical card
            // registration can be loaded; isSystemDoctor casts EventBase to EMERGENCY_EVENT and
            // reads that attribute.
            attributes.Add(DataPath.Add(true,
                                    new Path(MKF_DIAGNOSIS.sipEventRehabilitationCard,
                                    EVENT_REHABILITATION_CARD.sipEventBase,
                                    new StepAs("AKUZ.EMERGENCY_EVENT"),
                                    EMERGENCY_EVENT.sipMedicalcardRegistration)));
            

            return attributes;
		}

        /// <summary>
        /// Reloads the controls and recomputes which edits are allowed. The date box's read-only
        /// flag is set before base.RefreshData, IsSystemDoctor is computed on the first call only,
        /// and link enablement is applied after the base refresh so that it overrides it. The
        /// delete links for targets, domains and tasks are never enabled here; the list selection
        /// handlers enable them row by row.
        /// </summary>
        public override void RefreshData()
        {
            // Marks the refresh as internal, so state-combo selection changes raised while
            // controls reload are skipped by the change handler.
            internalRefresh = true;
            // Without an examination the MDRK date cannot be edited.
            if (examination == null)
            {
                MdrkExaminationDateBox.ForceReadOnly = true;
            }
            else
            {
                MdrkExaminationDateBox.ForceReadOnly = false;

            }

            // isSystemDoctor reads MkfDiagnosis before base.RefreshData runs. If no diagnosis is
            // available at that moment, false is cached for the life of the form.
            if (firstRefresh)
            {
                IsSystemDoctor = isSystemDoctor();
                firstRefresh = false;
            }

            base.RefreshData();
            // No diagnosis bound: every add and delete link is disabled and nothing else changes.
            if (MkfDiagnosis == null)
            {
                AddTargetlinkLabel.Enabled = false;
                DelTargetlinkLabel.Enabled = false;

                AddDomenlinkLabel.Enabled = false;
                DelDomenlinkLabel.Enabled = false;

                AddTasklinkLabel.Enabled = false;
                DelTasklinkLabel.Enabled = false;

                AddChlenlinkLabel.Enabled = false;
                DelChlenlinkLabel.Enabled = false;
            }
            else
            {
                // Re-sorts the domains with the comparer set in the constructor once the base
                // refresh has repopulated them.
                MkfDiagnosisElementsDbcListView2.Sort();

                ARMMainForm arm = ArmExtension.GetSelectedArm();
                if (arm != null)
                {
                    // The combo box can be enabled for the head of a division (currentPost equals
                    // its division's post) or in any of the three listed workspace contexts, and
                    // then only when an examination is set. Because && binds tighter than ||, the
                    // context checks still apply when currentPost is null.
                    if (currentPost != null && currentPost.Division != null && currentPost.Equals(currentPost.Division.Post) || arm.Context == "DivisionDoctorWorkSpace"||arm.Context== "DutyDoctorWorkSpace"|| arm.Context== "SpecialistDoctorPolyclinicWorkspace")
                    {
                        if (examination != null)
                            StateComboBox.Enabled = true;
                        else
                            StateComboBox.Enabled = false;
                    }
                    else
                        StateComboBox.Enabled = false;
                }
                else
                    StateComboBox.Enabled = false;

                // The displayed index becomes the fallback in case the next state change fails
                // validation.
                previusIndex = StateComboBox.SelectedIndex;

                // The add links and the member delete link start enabled; the switch below and the
                // read-only branch can only disable them.
                AddTargetlinkLabel.Enabled = true;
                AddDomenlinkLabel.Enabled = true;
                AddTasklinkLabel.Enabled = true;
                AddChlenlinkLabel.Enabled = true;
                DelChlenlinkLabel.Enabled = true;

                // The locks add up as the state rises: 1 locks targets, 2 also domains, 4 also
                // tasks, 5 also MDRK members. States 0 and 3 lock nothing here, and any other
                // value falls through with no case.
                switch (MkfDiagnosis.MkfDiagnosisState.Value)
                {
                    case 1:
                        AddTargetlinkLabel.Enabled = false;
                        DelTargetlinkLabel.Enabled = false;
                        break;
                    case 2:
                        AddTargetlinkLabel.Enabled = false;
                        DelTargetlinkLabel.Enabled = false;
                        AddDomenlinkLabel.Enabled = false;
                        DelDomenlinkLabel.Enabled = false;
                        break;
                    case 4:
                        AddTargetlinkLabel.Enabled = false;
                        DelTargetlinkLabel.Enabled = false;
                        AddDomenlinkLabel.Enabled = false;
                        DelDomenlinkLabel.Enabled = false;
                        AddTasklinkLabel.Enabled = false;
                        DelTasklinkLabel.Enabled = false;
                        break;
                    case 5:
                        AddTargetlinkLabel.Enabled = false;
                        DelTargetlinkLabel.Enabled = false;
                        AddDomenlinkLabel.Enabled = false;
                        DelDomenlinkLabel.Enabled = false;
                        AddTasklinkLabel.Enabled = false;
                        DelTasklinkLabel.Enabled = false;
                        AddChlenlinkLabel.Enabled = false;
                        DelChlenlinkLabel.Enabled = false;
                        break;
                    case 0:
                        break;
                }

                // The scales list is a plain ListView that is not connected to the data form, so
                // it is rebuilt by hand on every refresh.
                FillRehabScaleListView();

                // Opened from the rehab registry or forced read-only: every edit control is
                // locked, overriding the state rules above.
                if (Context == "OpenFromRehabRegistry" || ForceReadOnly)//если мы поступили по другому эпизоду
                {
                    AddTargetlinkLabel.Enabled = false;
                    DelTargetlinkLabel.Enabled = false;

                    AddDomenlinkLabel.Enabled = false;
                    DelDomenlinkLabel.Enabled = false;

                    AddTasklinkLabel.Enabled = false;
                    DelTasklinkLabel.Enabled = false;

                    AddChlenlinkLabel.Enabled = false;
                    DelChlenlinkLabel.Enabled = false;

                    RehabilitationPotentialDictionaryLinkBox.ForceReadOnly = true;
                    RehabilitationPrognosisDictionaryLinkBox.ForceReadOnly = true;

                    MdrkExaminationDateBox.ForceReadOnly = true;
                    RiskFactorTextBox.Enabled = false;
                    RehabScalesListView.Enabled = false;
                    RehabLimitFactorTextBox.Enabled = false;

                    StateComboBox.Enabled = false;
                }
            // The internal refresh ends here; a state change made after this point is validated.
            internalRefresh = false;
        }

        }

        /// <summary>
        /// Builds one row per non-null scale value across all REHAB_SCALES children, checking the
        /// eleven scale attributes in a fixed order. Each row holds the scale name and the value's
        /// ToString(). For example, two scale records that both have a FIM value give two FIM rows.
        /// Rows are collected first and added with a single AddRange after Clear.
        /// </summary>
        private void FillRehabScaleListView()
        {
            RehabScalesListView.Items.Clear();
            List<ListViewItem> rehabScaleItems = new List<ListViewItem>();
            // MkfDiagnosis is not null-checked here; RefreshData calls this only in its non-null
            // branch.
            foreach (REHAB_SCALES scale in MkfDiagnosis.RehabScaless)
            {
                ListViewItem item;
                // A null value means the scale was not filled in, so no row is added for it.
                if (!scale.RankinModScale.IsNull)
                {
                    item = new ListViewItem("Модифицированная шкала Рэнкина");
                    item.SubItems.Add(scale.RankinModScale.Value.ToString());
                    rehabScaleItems.Add(item);
                }

                if (!scale.FIMScale.IsNull)
                {
                    item = new ListViewItem("Шкала функциональной зависимости (FIM)");
                    item.SubItems.Add(scale.FIMScale.Value.ToString());
                    rehabScaleItems.Add(item);
                }

                if (!scale.GMFCSScale.IsNull)
                {
                    item = new ListViewItem("Шкала глобальных моторных функций (GMFCS)");
                    item.SubItems.Add(scale.GMFCSScale.Value.ToString());
                    rehabScaleItems.Add(item);
                }

                if (!scale.MACSScale.IsNull)
                {
                    item = new ListViewItem("Класификационная шкала нарушений функций руки у детей с ДЦП (MACS)");
                    item.SubItems.Add(scale.MACSScale.Value.ToString());
                    rehabScaleItems.Add(item);
                }

                if (!scale.EDACSScale.IsNull)
                {
                    item = new ListViewItem("Класификационная шкала способности питания (EDACS)");
                    item.SubItems.Add(scale.EDACSScale.Value.ToString());
                    rehabScaleItems.Add(item);
                }

                if (!scale.CFCSScale.IsNull)
                {
                    item = new ListViewItem("Шкала класификации нарушений коммуникационных функций (CFCS)");
                    item.SubItems.Add(scale.CFCSScale.Value.ToString());
                    rehabScaleItems.Add(item);
                }

                if (!scale.RMScale.IsNull)
                {
                    item = new ListViewItem("Шкала реабилитационной маршрутизации");
                    item.SubItems.Add(scale.RMScale.Value.ToString());
                    rehabScaleItems.Add(item);
                }

                if (!scale.HADSScale.IsNull)
                {
                    item = new ListViewItem("Госпитальная шкала тревоги и депрессии (HADS)");
                    item.SubItems.Add(scale.HADSScale.Value.ToString());
                    rehabScaleItems.Add(item);
                }

                if (!scale.BorgScale.IsNull)
                {
                    item = new ListViewItem("Шкала Борга");
                    item.SubItems.Add(scale.BorgScale.Value.ToString());
                    rehabScaleItems.Add(item);
                }

                if (!scale.VASScale.IsNull)
                {
                    item = new ListViewItem("Визуально-аналоговая шкала боли (ВАШ)");
                    item.SubItems.Add(scale.VASScale.Value.ToString());
                    rehabScaleItems.Add(item);
                }

                if (!scale.EQ5DQuestionnaire.IsNull)
                {
                    item = new ListViewItem("Опросник качества жизни (EQ-5D)");
                    item.SubItems.Add(scale.EQ5DQuestionnaire.Value.ToString());
                    rehabScaleItems.Add(item);
                }
            }
            // An empty RehabScaless collection leaves the list empty after Clear.
            RehabScalesListView.Items.AddRange(rehabScaleItems.ToArray());
        }

        /// <summary>
        /// Creates a new target on a clone of the whole diagnosis, so the live object is untouched
        /// if the child form is cancelled; OpenObjectForm merges the clone back only on success.
        /// </summary>
        private void AddTargetlinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            //создать новую цель и открыть ее на редактирование
            #region  СОЗДАТЬ НОВУЮ ЦЕЛЬ РЕАБИЛИТАЦИИ
            if (examination == null)
            {
                MessageBox.Show("Перед внесением изменений в МКФ диагноз необходимо осмотреть больного");
                return;
            }
            MKF_DIAGNOSIS mdiagnisisClone = (MKF_DIAGNOSIS)MkfDiagnosis.Clone();
            // The new target is created through the clone's apartment and then added as a child of
            // the clone, not of the live diagnosis.
            REHABILITATION_TARGET newTarget = (REHABILITATION_TARGET)mdiagnisisClone.Apartment.GetInstance("AKUZ.REHABILITATION_TARGET", true);
            mdiagnisisClone.RehabilitationTargets.AddChild(newTarget);

            newTarget.MkfDiagnosis = mdiagnisisClone;
            // RecordDate comes from the local configuration clock while PostingDate comes from the
            // workspace date. RecordPost is the workspace post, which the selection handlers later
            // compare with currentPost.
            newTarget.RecordDate.Value = LocalConfiguration.GetDateTime();
            newTarget.RecordUser = LocalConfiguration.CurrentUser;
            newTarget.RecordPost = currentPost;
            newTarget.PostingDate.Value = currentDateTime;
            // The examination is resolved through the live diagnosis's apartment, the same way
            // every other handler attaches it.
            newTarget.MedicalExamination = (MEDICAL_EXAMINATION)MkfDiagnosis.Apartment[examination];

            OpenObjectForm(mdiagnisisClone, newTarget);
            #endregion
        }

        /// <summary>
        /// Deletes the selected target from the live diagnosis, not a clone. A target whose own
        /// task list is non-empty is refused with a message. Otherwise the tasks that still point
        /// at it have that reference cleared before the target is removed.
        /// </summary>
        private void DelTargetlinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            #region УДАЛИТЬ ЦЕЛЬ РЕАБИЛИТАЦИИ
            
            if (examination == null)
            {
                MessageBox.Show("Перед внесением изменений в МКФ диагноз необходимо осмотреть больного");
                return;
            }
                
            // With nothing selected, the click does nothing.
            if (RehabTargetListView.SelectedObject != null)
            {
                REHABILITATION_TARGET target = RehabTargetListView.SelectedObject as REHABILITATION_TARGET;
                if (target.RehabilitationTasks.Count > 0)
                {
                    MessageBox.Show("Данная запись уже используется в Карте реабилитации. Необходимо удалить ссылки на неё во всех записях", "Найдены связанные объекты", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }

                // Each task whose target field points at this target is detached on both sides: it
                // is removed from the target's real task list and its target reference is cleared.
                foreach (REHABILITATION_TASK task in MkfDiagnosis.RehabilitationTasks)
                {
                    if (target.Equals(task.RehabilitationTarget))
                    {
                        target.RehabilitationTasks.GetRealList().Remove(task);
                        task.RehabilitationTarget = null;
                    }
                }

                // SetDirty flags unsaved changes, and RefreshData redraws the lists and re-applies
                // the link rules.
                MkfDiagnosis.RehabilitationTargets.Remove(target);
                SetDirty();
                RefreshData();
            }
            #endregion
        }

        /// <summary>
        /// Same clone-and-open flow as adding a target, for a new MKF_DIAGNOSIS_ELEMENT domain,
        /// with the same author, dates and examination stamped on it.
        /// </summary>
        private void AddDomenlinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            #region ДОБАВИТЬ ДОМЕН
            if (examination == null)
            {
                MessageBox.Show("Перед внесением изменений в МКФ диагноз необходимо осмотреть больного");
                return;
            }

            MKF_DIAGNOSIS mdiagnisisClone = (MKF_DIAGNOSIS)MkfDiagnosis.Clone();
            MKF_DIAGNOSIS_ELEMENT newDomen = (MKF_DIAGNOSIS_ELEMENT)mdiagnisisClone.Apartment.GetInstance("AKUZ.MKF_DIAGNOSIS_ELEMENT", true);
            mdiagnisisClone.MkfDiagnosisElements.AddChild(newDomen);

            newDomen.MkfDiagnosis = mdiagnisisClone;
            newDomen.RecordDate.Value = LocalConfiguration.GetDateTime();
            newDomen.RecordUser = LocalConfiguration.CurrentUser;
            newDomen.RecordPost = currentPost;
            newDomen.PostingDate.Value = currentDateTime;
            newDomen.MedicalExamination = (MEDICAL_EXAMINATION)MkfDiagnosis.Apartment[examination];
            OpenObjectForm(mdiagnisisClone, newDomen);
            #endregion
        }

        /// <summary>
        /// Shared by the add handlers. It runs the child's edit form as a process, passing the
        /// examination, post and date as parameters. A non-null result for the process means the
        /// edit was confirmed: the clone holding the new child is merged into the live diagnosis,
        /// the form is marked dirty, and NeedMoreData and RefreshData run in that order. On a null
        /// result the clone is dropped and the live diagnosis stays as it was.
        /// </summary>
        private void OpenObjectForm(MKF_DIAGNOSIS mdiagnisisClone, BaseObject target)
        {
            // Repeats the callers' examination check, so the rule also holds if this method is
            // called from elsewhere.
            if (examination == null)
            {
                MessageBox.Show("Перед внесением изменений в МКФ диагноз необходимо осмотреть больного");
                return;
            }

            Process process = OpenFormProcess.Create(target, true, Context, this);
            process.SetParameterValue("Examination", (MEDICAL_EXAMINATION)MkfDiagnosis.Apartment[examination]);
            process.SetParameterValue("CurrentPost", currentPost);
            process.SetParameterValue("CurrentDateTime", currentDateTime);
            if (process.Run()[process] != null)
            {
                MkfDiagnosis.MergeFrom(mdiagnisisClone);
                SetDirty();
                NeedMoreData();
                RefreshData();
            }
        }

        /// <summary>
        /// Removes the selected domain from the live diagnosis. It is refused while the domain
        /// still has tasks in its own list or any reason links.
        /// </summary>
        private void DelDomenlinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            #region УДАЛИТЬ ДОМЕН
            if (examination == null)
            {
                MessageBox.Show("Перед внесением изменений в МКФ диагноз необходимо осмотреть больного");
                return;
            }

            if (MkfDiagnosisElementsDbcListView2.SelectedObject != null)
            {
                MKF_DIAGNOSIS_ELEMENT domen = MkfDiagnosisElementsDbcListView2.SelectedObject as MKF_DIAGNOSIS_ELEMENT;
                if (domen.RehabilitationTasks.Count > 0 || domen.MkfElementReasonDictionaryLinks.Count > 0)
                {
                    MessageBox.Show("Данная запись уже используется в Карте реабилитации. Необходимо удалить ссылки на неё во всех записях", "Найдены связанные объекты", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }

                // Clears the domain reference on tasks that still point at it, the same way the
                // target delete clears targets.
                foreach (REHABILITATION_TASK task in MkfDiagnosis.RehabilitationTasks)
                {
                    if (domen.Equals(task.MkfDiagnosisElement))
                    {
                        domen.RehabilitationTasks.GetRealList().Remove(task);
                        task.MkfDiagnosisElement = null;
                    }
                }

                MkfDiagnosis.MkfDiagnosisElements.Remove(domen);
                SetDirty();
                RefreshData();

            }
            #endregion
        }

        /// <summary>
        /// Same clone-and-open flow for a new REHABILITATION_TASK, with author, dates and
        /// examination stamped as for targets.
        /// </summary>
        private void AddTasklinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            #region ДОБАВИТЬ ЗАДАЧУ
            if (examination == null)
            {
                MessageBox.Show("Перед внесением изменений в МКФ диагноз необходимо осмотреть больного");
                return;
            }
            MKF_DIAGNOSIS mdiagnisisClone = (MKF_DIAGNOSIS)MkfDiagnosis.Clone();
            REHABILITATION_TASK newTask = (REHABILITATION_TASK)mdiagnisisClone.Apartment.GetInstance("AKUZ.REHABILITATION_TASK", true);
            mdiagnisisClone.RehabilitationTasks.AddChild(newTask);

            newTask.MkfDiagnosis = mdiagnisisClone;
            newTask.RecordDate.Value = LocalConfiguration.GetDateTime();
            newTask.RecordUser = LocalConfiguration.CurrentUser;
            newTask.RecordPost = currentPost;
            newTask.PostingDate.Value = currentDateTime;
            newTask.MedicalExamination = (MEDICAL_EXAMINATION)MkfDiagnosis.Apartment[examination];

            OpenObjectForm(mdiagnisisClone, newTask);
            #endregion
        }

        /// <summary>
        /// Deletes the selected task. It is refused while the task still references a target, a
        /// domain, a responsible MDK post or any technology link, so those must be cleared in the
        /// task form first.
        /// </summary>
        private void DelTasklinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            #region УДАЛИТЬ ЗАДАЧУ
            if (examination == null)
            {
                MessageBox.Show("Перед внесением изменений в МКФ диагноз необходимо осмотреть больного");
                return;
            }

            if (RehabilitationTasksDbcListView2.SelectedObject != null)
            {
                // Owners are collected into lists first and detached afterwards, because removing
                // from a RehabilitationTasks list inside its own foreach would change a collection
                // that is being enumerated.
                List<MKF_DIAGNOSIS_ELEMENT> mkfDiagnosisElementList = new List<MKF_DIAGNOSIS_ELEMENT>();

                REHABILITATION_TASK task = RehabilitationTasksDbcListView2.SelectedObject as REHABILITATION_TASK;
                if (task.RehabilitationTarget != null || task.MkfDiagnosisElement != null || task.MdkPost != null || task.RehabilitationTechnologyDictionaryLinks.Count > 0)
                {
                    MessageBox.Show("Данная запись уже используется в Карте реабилитации. Необходимо удалить ссылки на неё во всех записях", "Найдены связанные объекты", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                
                // Domains whose task back-list contains this task; each matching entry adds its
                // domain once more to the list.
                foreach (MKF_DIAGNOSIS_RECORD record in MkfDiagnosis.MkfDiagnosisElements)
                {
                    foreach (var item in record.RehabilitationTasks)
                    {
                        if (((REHABILITATION_TASK)item).Equals(task))
                        {
                            mkfDiagnosisElementList.Add((MKF_DIAGNOSIS_ELEMENT)record);
                        }
                    }
                }

                List<REHABILITATION_TARGET> rehabTargetList = new List<REHABILITATION_TARGET>();
                // Same search over the targets' task lists.
                foreach (MKF_DIAGNOSIS_RECORD record in MkfDiagnosis.RehabilitationTargets)
                {
                    foreach (var item in record.RehabilitationTasks)
                    {
                        if (((REHABILITATION_TASK)item).Equals(task))
                        {
                            rehabTargetList.Add((REHABILITATION_TARGET)record);
                        }
                    }
                }

                List<MDK_POST> mdkPostList = new List<MDK_POST>();
                // Same search over the task lists of the MDRK members.
                foreach (MKF_DIAGNOSIS_RECORD record in MkfDiagnosis.MdkPosts)
                {
                    foreach (var item in record.RehabilitationTasks)
                    {
                        if (((REHABILITATION_TASK)item).Equals(task))
                        {
                            mdkPostList.Add((MDK_POST)record);
                        }
                    }
                }

                // The task is detached from every collected owner before it is removed from the
                // diagnosis itself.
                foreach (REHABILITATION_TARGET record in rehabTargetList)
                {
                    record.RehabilitationTasks.GetRealList().Remove(task);

                }

                foreach (MKF_DIAGNOSIS_ELEMENT record in mkfDiagnosisElementList)
                {
                    record.RehabilitationTasks.GetRealList().Remove(task);
                }

                foreach (MDK_POST record in mdkPostList)
                {
                    record.RehabilitationTasks.GetRealList().Remove(task);
                }

                MkfDiagnosis.RehabilitationTasks.Remove(task);
                SetDirty();
                RefreshData();
            }
            #endregion
        }

        /// <summary>
        /// Adds a specialist (MDK_POST) on a clone of the diagnosis. Unlike the other add handlers,
        /// it uses AddNewChild and sets only the back-reference to the clone; no author, dates or
        /// examination are stamped.
        /// </summary>
        private void AddChlenlinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            #region ДОБАВИТЬ СПЕЦИАЛИСТА
            if (examination == null)
            {
                MessageBox.Show("Перед внесением изменений в МКФ диагноз необходимо осмотреть больного");
                return;
            }
            MKF_DIAGNOSIS mdiagnisisClone = (MKF_DIAGNOSIS)MkfDiagnosis.Clone();
            MDK_POST newMDK_POST = (MDK_POST)mdiagnisisClone.MdkPosts.AddNewChild();
            newMDK_POST.MkfDiagnosis = mdiagnisisClone;
            OpenObjectForm(mdiagnisisClone, newMDK_POST);
            #endregion
        }

        /// <summary>
        /// Removes the selected specialist unless tasks are still assigned to it; no task
        /// references need clearing because that case is refused.
        /// </summary>
        private void DelChlenlinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            #region УДАЛИТЬ СПЕЦИАЛИСТА
            if (examination == null)
            {
                MessageBox.Show("Перед внесением изменений в МКФ диагноз необходимо осмотреть больного");
                return;
            }

            if (MdkPostsListView.SelectedObject != null)
            {
                MDK_POST mdkPost = MdkPostsListView.SelectedObject as MDK_POST;
                if (mdkPost.RehabilitationTasks.Count > 0)
                {
                    MessageBox.Show("Данная запись уже используется в Карте реабилитации. Необходимо удалить ссылки на неё во всех записях", "Найдены связанные объекты", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                MkfDiagnosis.MdkPosts.Remove(mdkPost);
                SetDirty();
                RefreshData();
            }
            #endregion
        }

        /// <summary>
        /// When the internal flag is set, one selection change is skipped and the flag cleared.
        /// Otherwise the value now in MkfDiagnosisState is validated. On success it becomes the
        /// fallback and the whole form refreshes, so the link rules follow the new state. On
        /// failure the flag is raised to skip the change caused by the restore, the previous value
        /// is written back, and only the combo box is refreshed.
        /// </summary>
        private void StateComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            if(internalRefresh)
            {
                internalRefresh = false;
                return;
            }

            if (ValidateMkfDiagnosis())
            {
                previusIndex = MkfDiagnosis.MkfDiagnosisState.Value;
                RefreshData();
            }
            else
            {
                internalRefresh = true;
                // previusIndex holds the last accepted value; writing it into the model and
                // refreshing the combo box puts the displayed choice back.
                MkfDiagnosis.MkfDiagnosisState.Value = previusIndex;
                StateComboBox.RefreshData();
            }
        }

        /// <summary>
        /// Checks that the diagnosis meets the requirements of the state it now holds, showing a
        /// message and returning false at the first failure. States 0, 1 and 3 always pass, and any
        /// value outside 0 to 5 fails without a message.
        /// </summary>
        private bool ValidateMkfDiagnosis()
        {
            #region ПРОВЕРИТЬ ДИАГНОЗ НА АГРЕССИВНЫЕ ПЕРЕХОДЫ СТАТУСОВ
            var val = MkfDiagnosis.MkfDiagnosisState.Value;
            switch (val)
            {
                case 0:
                    {
                        return true;
                    }
                case 1:
                    {
                        return true;
                    }
                // State 2: every domain needs at least one determinant level and at least one
                // reason link. With no domains the loop is empty and the state is accepted.
                case 2:
                    {
                        foreach (MKF_DIAGNOSIS_ELEMENT data in MkfDiagnosis.MkfDiagnosisElements)
                        {
                            if (data.DeterminantFirstLevel.IsNull && data.DeterminantSecondLevel.IsNull && data.DeterminantThirdLevel.IsNull && data.DeterminantFourLevel.IsNull)
                            {
                                MessageBox.Show("Не все домены МКФ имеют определители.Перевод на данный этап запрещен");
                                return false;
                            }

                            if (data.MkfElementReasonDictionaryLinks.Count == 0)
                            {
                                MessageBox.Show("Не у всех доменов МКФ указано основание.Перевод на данный этап запрещен");
                                return false;
                            }
                        }

                        return true;
                    }
                case 3:
                    {
                        return true;

                        
                    }
                // State 4: every task must have a target, a domain and a responsible MDK post;
                // targets and domains themselves are not checked.
                case 4:
                    {
                        foreach (REHABILITATION_TASK data in MkfDiagnosis.RehabilitationTasks)
                        {
                            if (data.RehabilitationTarget == null)
                            {
                                MessageBox.Show("Не у всех задач МДК указана цель реабилитации.Перевод на данный этап запрещен");
                                return false;
                            }

                            if (data.MkfDiagnosisElement == null)
                            {
                                MessageBox.Show("Не все задачи МДК имеют указанный домен МКФ.Перевод на данный этап запрещен");
                                return false;
                            }

                            if (data.MdkPost == null)
                            {
                                MessageBox.Show("Не у всех задач МДК указано ответственное лицо.Перевод на данный этап запрещен");
                                return false;
                            }
                        }

                        return true;
                    }
                // State 5 requires every target to be referenced by some task, every domain to be
                // referenced by a task that also has a target, each domain to have a determinant
                // and a reason, and then every task to have a target, domain and post. Example:
                // one target, one domain and a single task pointing at both with a post set
                // passes. Clear that task's target and the first loop fails, since no task points
                // at the target.
                case 5:
                    {
                        foreach (REHABILITATION_TARGET data in MkfDiagnosis.RehabilitationTargets)
                        {
                            bool targetHasTask=false;
                            foreach (REHABILITATION_TASK tasks in MkfDiagnosis.RehabilitationTasks)
                            {
                                if(tasks.RehabilitationTarget!=null && data.Equals(tasks.RehabilitationTarget))
                                {
                                    targetHasTask=true;
                                    break;
                                }
                            }
                            if (!targetHasTask)
                            {
                                MessageBox.Show("Не все цели реабилитации имеют поставленные задачи.Перевод на данный этап запрещен");
                                return false;
                            }
                        }

                        foreach (MKF_DIAGNOSIS_ELEMENT data in MkfDiagnosis.MkfDiagnosisElements)
                        {
                            bool elementHasTask = false;
                            foreach (REHABILITATION_TASK tasks in MkfDiagnosis.RehabilitationTasks)
                            {
                                // A task counts for a domain only when its target is set too.
                                if (tasks.RehabilitationTarget != null && data.Equals(tasks.MkfDiagnosisElement))
                                {
                                    elementHasTask = true;
                                    break;
                                }
                            }
                            if (!elementHasTask)
                            {
                                MessageBox.Show("Не все домены МКФ имеют поставленные задачи.Перевод на данный этап запрещен");
                                return false;
                            }

                            if (data.DeterminantFirstLevel.IsNull && data.DeterminantSecondLevel.IsNull && data.DeterminantThirdLevel.IsNull && data.DeterminantFourLevel.IsNull)
                            {
                                MessageBox.Show("Не все домены МКФ имеют определители.Перевод на данный этап запрещен");
                                return false;
                            }

                            if (data.MkfElementReasonDictionaryLinks.Count == 0)
                            {
                                MessageBox.Show("Не у всех доменов МКФ указано основание.Перевод на данный этап запрещен");
                                return false;
                            }
                        }

                        foreach (REHABILITATION_TASK data in MkfDiagnosis.RehabilitationTasks)
                        {
                            if(data.RehabilitationTarget == null)
                            {
                                MessageBox.Show("Не у всех задач МДК указана цель реабилитации.Перевод на данный этап запрещен");
                                return false;
                            }

                            if (data.MkfDiagnosisElement == null)
                            {
                                MessageBox.Show("Не все задачи МДК имеют указанный домен МКФ.Перевод на данный этап запрещен");
                                return false;
                            }

                            if (data.MdkPost == null)
                            {
                                MessageBox.Show("Не у всех задач МДК указано ответственное лицо.Перевод на данный этап запрещен");
                                return false;
                            }
                        }

                        return true;
                    }
                default:
                    // Unknown state values are rejected, so the previous state is written back.
                    return false;
            }
            #endregion
        }

        private void MkfDiagnosisElementsDbcListView2_OnOpen(object sender, DbcListViewCancelEventArgs e)
        {
            #region ОТКРЫТЬ ДОМЕН НА ИЗМЕНЕНИЕ 
            // Domains open for editing only while the state is below 2; from 2 on, e.Handled stays
            // false and the event is left unhandled. Edits go to a clone. With an examination and
            // no forced read-only, the form runs as a process and the clone is merged into the row
            // on a non-null result. Otherwise it is shown through OpenFormProcess.Run with both
            // flags true, and the clone is not merged back.
            if (MkfDiagnosis.MkfDiagnosisState.Value < 2)
            {
                e.Handled = true;
                MKF_DIAGNOSIS_ELEMENT newDomen = MkfDiagnosisElementsDbcListView2.SelectedObject as MKF_DIAGNOSIS_ELEMENT;
                MKF_DIAGNOSIS_ELEMENT newDomenClone = (MKF_DIAGNOSIS_ELEMENT)newDomen.Clone();

                Process process = OpenFormProcess.Create(newDomenClone, true, Context, this);
                if (examination != null && !ForceReadOnly)
                {
                    process.SetParameterValue("Examination", (MEDICAL_EXAMINATION)MkfDiagnosis.Apartment[examination]);
                    process.SetParameterValue("CurrentPost", currentPost);
                    process.SetParameterValue("CurrentDateTime", currentDateTime);
                    process.SetParameterValue("IsSystemDoctor", IsSystemDoctor);
                    if (process.Run()[process] != null)
                    {
                        newDomen.MergeFrom(newDomenClone);
                        SetDirty();
                        RefreshData();
                    }
                }
                else
                    OpenFormProcess.Run(newDomenClone, true, true);
            }
            else
            {
                e.Handled = false;
            }
            #endregion
        }

        private void listBox1_OnOpen(object sender, DbcListViewCancelEventArgs e)//Окно РЕДАКТИРОВАНИЯ ЦЕЛИ
        {
            #region ОТКРЫТЬ ЦЕЛЬ НА ИЗМЕНЕНИЕ
            // Same open pattern for a target, but editing is possible only in state 0, the only
            // value below 1.
            if (MkfDiagnosis.MkfDiagnosisState.Value < 1)
            {
                e.Handled = true;
                REHABILITATION_TARGET t = RehabTargetListView.SelectedObject as REHABILITATION_TARGET;
                REHABILITATION_TARGET tc = (REHABILITATION_TARGET)t.Clone();

                Process process = OpenFormProcess.Create(tc, true, Context, this);
                if (examination != null && !ForceReadOnly)
                {
                    process.SetParameterValue("Examination", (MEDICAL_EXAMINATION)MkfDiagnosis.Apartment[examination]);
                    process.SetParameterValue("CurrentPost", currentPost);
                    process.SetParameterValue("CurrentDateTime", currentDateTime);
                    process.SetParameterValue("IsSystemDoctor", IsSystemDoctor);
                    if (process.Run()[process] != null)
                    {
                        t.MergeFrom(tc);
                        SetDirty();
                        RefreshData();
                    }
                }
                else
                    OpenFormProcess.Run(tc, true, true);
            }
            else
            {
                e.Handled = false;
            }
            #endregion
        }

        private void RehabilitationTasksDbcListView2_OnOpen(object sender, DbcListViewCancelEventArgs e)
        {
            #region ОТКРЫТЬ ЗАДАЧУ НА ИЗМЕНЕНИЕ 
            // Same open pattern for a task, allowed below state 4. After a merge, NeedMoreData
            // runs before RefreshData, as in OpenObjectForm.
            if (MkfDiagnosis.MkfDiagnosisState.Value < 4)
            {
                e.Handled = true;
                REHABILITATION_TASK t = RehabilitationTasksDbcListView2.SelectedObject as REHABILITATION_TASK;
                REHABILITATION_TASK tc = (REHABILITATION_TASK)t.Clone();

                Process process = OpenFormProcess.Create(tc, true, Context, this);
                if (examination != null && !ForceReadOnly)
                {
                    process.SetParameterValue("Examination", (MEDICAL_EXAMINATION)MkfDiagnosis.Apartment[examination]);
                    process.SetParameterValue("CurrentPost", currentPost);
                    process.SetParameterValue("CurrentDateTime", currentDateTime);
                    process.SetParameterValue("IsSystemDoctor", IsSystemDoctor);
                    if (process.Run()[process] != null)
                    {
                        t.MergeFrom(tc);
                        SetDirty();
                        NeedMoreData();
                        RefreshData();

                    }

                }
                else
                    OpenFormProcess.Run(tc, true, true);
            }
            else
            {
                e.Handled = false;
            }
            #endregion
        }

        private void MdkPostsListView_OnOpen(object sender, DbcListViewCancelEventArgs e)
        {
            #region ОТКРЫТИЕ СПЕЦИАЛИСТА РЕДАКТИРОВАНИЕ 
            // Specialists can be opened in any state except 5. Unlike the other open handlers,
            // only the raw examination is passed, without resolving it through the apartment, and
            // no post, date or system-doctor flag.
            if (MkfDiagnosis.MkfDiagnosisState.Value != 5)
            {
                e.Handled = true;
                MDK_POST mdkPost = MdkPostsListView.SelectedObject as MDK_POST;
                MDK_POST mdkPostClone = (MDK_POST)mdkPost.Clone();

                if (examination != null && !ForceReadOnly)
                {
                    Process process = OpenFormProcess.Create(mdkPostClone, true, Context, this);
                    process.SetParameterValue("Examination", examination);

                    // The returned object is merged, not the local clone. A result that is not an
                    // MDK_POST gives null, and nothing changes.
                    MDK_POST outputParameter = process.Run()[process] as MDK_POST;
                    if (outputParameter != null)
                    {
                        mdkPost.MergeFrom(outputParameter);
                        SetDirty();
                        RefreshData();
                    }
                }
                else
                    OpenFormProcess.Run(mdkPostClone, true, true);
            }
            else
            {
                e.Handled = false;
            }
            #endregion
        }


        /// <summary>
        /// метод определяет является ли текущий пользователь леч. врачом
        /// надо, чтобы он работал в параллельном отделении, в котором сейчас лечится больной
        /// должен быть запущен ARM "DivisionHeaderWorkSpace" или "DivisionDoctorWorkSpace"
        /// указать, что врач может заполнить диагноз
        /// </summary>
        bool isSystemDoctor()
        {
            // Returns true only when a workspace is selected, the diagnosis's event is an
            // EMERGENCY_EVENT with a medical card registration, a card is found for that
            // registration on the workspace date, the card's division equals currentPost's
            // division, and the workspace context is DivisionHeaderWorkSpace or
            // DivisionDoctorWorkSpace. A missing link at any step gives false.
            ARMMainForm arm = ArmExtension.GetSelectedArm();
            if (arm != null)
            {
                DateTime currentDate = (DateTime)arm.GetArmAttribute("CurrentDateTime");
                if (MkfDiagnosis != null)
                {
                    // The as-cast gives null for any other event type, which leads to false.
                    EMERGENCY_EVENT emergencyEvent = MkfDiagnosis.EventRehabilitationCard.EventBase as EMERGENCY_EVENT;
                    if (emergencyEvent != null && emergencyEvent.MedicalcardRegistration != null)
                    {
                        // The card is looked up for the registration and the workspace date, and
                        // its division is fetched before the comparison.
                        MOVEMENTS_DIVISION_CARD card = ArmExtension.GetActualCard(emergencyEvent.MedicalcardRegistration, currentDate);
                        if (card != null)
                        {
                            card.FetchAttributes.Add(MOVEMENTS_DIVISION_CARD.sipDivision);
                            card.Fetch();

                            // currentPost must already be set; CustomInitControls fetched its
                            // division for this comparison.
                            if (card.Division.Equals(currentPost.Division))
                            {
                                if (arm.Context == "DivisionHeaderWorkSpace" || arm.Context == "DivisionDoctorWorkSpace")
                                {
                                    return true;
                                }
                            }
                            
                        }
                    }
                }
            }

            return false;
        }

        private void RehabTargetListView_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The target delete link is enabled when the selected row was recorded by the current
            // post or the user is the system doctor. A null selection leaves the link as it was,
            // and this rule does not consult the state switch in RefreshData.
            REHABILITATION_TARGET item = RehabTargetListView.SelectedObject as REHABILITATION_TARGET;
            if (item != null)
            {
                if ((item.RecordPost != null && item.RecordPost.Equals(currentPost)) || IsSystemDoctor)
                {
                    DelTargetlinkLabel.Enabled = true;
                }
                else
                {
                    DelTargetlinkLabel.Enabled = false;
                }
            }
        }

        private void MkfDiagnosisElementsDbcListView2_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Same author rule, applied to the domain delete link.
            MKF_DIAGNOSIS_ELEMENT item = MkfDiagnosisElementsDbcListView2.SelectedObject as MKF_DIAGNOSIS_ELEMENT;
            if (item != null)
            {
                if ((item.RecordPost != null && item.RecordPost.Equals(currentPost)) || IsSystemDoctor)
                {
                    DelDomenlinkLabel.Enabled = true;
                }
                else
                {
                    DelDomenlinkLabel.Enabled = false;
                }
            }
        }

        private void RehabilitationTasksDbcListView2_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Same author rule, applied to the task delete link.
            REHABILITATION_TASK item = RehabilitationTasksDbcListView2.SelectedObject as REHABILITATION_TASK;
            if (item != null)
            {
                if ((item.RecordPost != null && item.RecordPost.Equals(currentPost)) || IsSystemDoctor)
                {
                    DelTasklinkLabel.Enabled = true;
                }
                else
                {
                    DelTasklinkLabel.Enabled = false;
                }
            }
        }

        #region Component Designer generated code

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Dispose(true) comes from an explicit Dispose and releases the designer container; a
            // finalizer passes false and skips managed components.
            if (disposing)
            {
                if (components != null)
                    components.Dispose();
            }
            // The base form's own cleanup runs in both cases.
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.RehabilitationTargetsLabel = new System.Windows.Forms.Label();
            this.MkfDiagnosisElementsLabel = new System.Windows.Forms.Label();
            this.RehabilitationTasksLabel = new System.Windows.Forms.Label();
            this.MkfDiagnosisElementsDbcListView2 = new PriteTra.UI.DbcListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader6 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader7 = new System.Windows.Forms.ColumnHeader();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel15 = new System.Windows.Forms.Panel();
            this.StateComboBox = new PriteTra.UI.DbcComboBoxTbl();
            this.label2 = new System.Windows.Forms.Label();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.panel12 = new System.Windows.Forms.Panel();
            this.AddChlenlinkLabel = new System.Windows.Forms.LinkLabel();
            this.DelChlenlinkLabel = new System.Windows.Forms.LinkLabel();
            this.panel13 = new System.Windows.Forms.Panel();
            this.MdkPostsListView = new PriteTra.UI.DbcListView();
            this.columnHeader13 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader14 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader18 = new System.Windows.Forms.ColumnHeader();
            this.panel14 = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.panel9 = new System.Windows.Forms.Panel();
            this.panel10 = new System.Windows.Forms.Panel();
            this.RehabilitationTasksDbcListView2 = new PriteTra.UI.DbcListView();
            this.columnHeader8 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader15 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader9 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader10 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader11 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader12 = new System.Windows.Forms.ColumnHeader();
            this.panel11 = new System.Windows.Forms.Panel();
            this.AddTasklinkLabel = new System.Windows.Forms.LinkLabel();
            this.DelTasklinkLabel = new System.Windows.Forms.LinkLabel();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.panel8 = new System.Windows.Forms.Panel();
            this.AddDomenlinkLabel = new System.Windows.Forms.LinkLabel();
            this.DelDomenlinkLabel = new System.Windows.Forms.LinkLabel();
            this.panel5 = new System.Windows.Forms.Panel();
            this.panel6 = new System.Windows.Forms.Panel();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.panel7 = new System.Windows.Forms.Panel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.RehabTargetListView = new PriteTra.UI.DbcListView();
            this.columnHeader24 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader25 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader16 = new System.Windows.Forms.ColumnHeader();
            this.panel4 = new System.Windows.Forms.Panel();
            this.AddTargetlinkLabel = new System.Windows.Forms.LinkLabel();
            this.DelTargetlinkLabel = new System.Windows.Forms.LinkLabel();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.panel16 = new System.Windows.Forms.Panel();
            this.MdrkExaminationDateBox = new PriteTra.UI.VCLibDateBox();
            this.RehabLimitFactorTextBox = new PriteTra.UI.DbcTextBox();
            this.RiskFactorTextBox = new PriteTra.UI.DbcTextBox();
            this.RehabilitationPotentialDictionaryLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.label7 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.RehabilitationPrognosisDictionaryLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.label8 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.RehabScalesListView = new System.Windows.Forms.ListView();
            this.columnHeader17 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader19 = new System.Windows.Forms.ColumnHeader();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel15.SuspendLayout();
            this.panel12.SuspendLayout();
            this.panel13.SuspendLayout();
            this.panel9.SuspendLayout();
            this.panel10.SuspendLayout();
            this.panel8.SuspendLayout();
            this.panel5.SuspendLayout();
            this.panel7.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel16.SuspendLayout();
            this.SuspendLayout();
            // 
            // RehabilitationTargetsLabel
            // 
            this.RehabilitationTargetsLabel.AutoSize = true;
            this.RehabilitationTargetsLabel.Font = new System.Drawing.Font("Segoe UI Semibold", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point,
                ((byte)(204)));
            this.RehabilitationTargetsLabel.Location = new System.Drawing.Point(3, 3);
            this.RehabilitationTargetsLabel.Name = "RehabilitationTargetsLabel";
            this.RehabilitationTargetsLabel.Size = new System.Drawing.Size(164, 21);
            this.RehabilitationTargetsLabel.TabIndex = 2;
            this.RehabilitationTargetsLabel.Text = "Цели реабилитации";
            // 
            // MkfDiagnosisElementsLabel
            // 
            this.MkfDiagnosisElementsLabel.AutoSize = true;
            this.MkfDiagnosisElementsLabel.Font = new System.Drawing.Font("Segoe UI Semibold", 12F, System.Drawing.FontStyle.Bold);
            this.MkfDiagnosisElementsLabel.Location = new System.Drawing.Point(3, 3);
            this.MkfDiagnosisElementsLabel.Name = "MkfDiagnosisElementsLabel";
            this.MkfDiagnosisElementsLabel.Size = new System.Drawing.Size(185, 21);
            this.MkfDiagnosisElementsLabel.TabIndex = 4;
            this.MkfDiagnosisElementsLabel.Text = "Домены МКФ диагноза";
            // 
            // RehabilitationTasksLabel
            // 
            this.RehabilitationTasksLabel.AutoSize = true;
            this.RehabilitationTasksLabel.Font = new System.Drawing.Font("Segoe UI Semibold", 12F, System.Drawing.FontStyle.Bold);
            this.RehabilitationTasksLabel.Location = new System.Drawing.Point(3, 3);
            this.RehabilitationTasksLabel.Name = "RehabilitationTasksLabel";
            this.RehabilitationTasksLabel.Size = new System.Drawing.Size(113, 21);
            this.RehabilitationTasksLabel.TabIndex = 6;
            this.RehabilitationTasksLabel.Text = "Задачи МДРК";
            // 
            // MkfDiagnosisElementsDbcListView2
            // 
            this.MkfDiagnosisElementsDbcListView2.BackColor = System.Drawing.SystemColors.Control;
            this.MkfDiagnosisElementsDbcListView2.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.MkfDiagnosisElementsDbcListView2.CanAddObjects = false;
            this.MkfDiagnosisElementsDbcListView2.CanDeleteObjects = false;
            this.MkfDiagnosisElementsDbcListView2.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2,
            this.columnHeader3,
            this.columnHeader4,
            this.columnHeader5,
            this.columnHeader6,
            this.columnHeader7});
            this.MkfDiagnosisElementsDbcListView2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.MkfDiagnosisElementsDbcListView2.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.MkfDiagnosisElementsDbcListView2.FullRowSelect = true;
            this.MkfDiagnosisElementsDbcListView2.GridLines = true;
            this.MkfDiagnosisElementsDbcListView2.HeaderImages = null;
            this.MkfDiagnosisElementsDbcListView2.HideSelection = false;
            this.MkfDiagnosisElementsDbcListView2.Location = new System.Drawing.Point(49, 0);
            this.MkfDiagnosisElementsDbcListView2.MultiSelect = false;
            this.MkfDiagnosisElementsDbcListView2.Name = "MkfDiagnosisElementsDbcListView2";
            this.MkfDiagnosisElementsDbcListView2.OwnerDraw = true;
            this.MkfDiagnosisElementsDbcListView2.SelectedObject = null;
            this.MkfDiagnosisElementsDbcListView2.ShowItemToolTips = true;
            this.MkfDiagnosisElementsDbcListView2.Size = new System.Drawing.Size(1031, 194);
            this.MkfDiagnosisElementsDbcListView2.StyleType = null;
            this.MkfDiagnosisElementsDbcListView2.TabIndex = 0;
            this.MkfDiagnosisElementsDbcListView2.UseCompatibleStateImageBehavior = false;
            this.MkfDiagnosisElementsDbcListView2.View = System.Windows.Forms.View.Details;
            this.MkfDiagnosisElementsDbcListView2.ViewFilter = null;
            this.MkfDiagnosisElementsDbcListView2.ZeroValueString = "---";
            this.MkfDiagnosisElementsDbcListView2.OnOpen += new PriteTra.UI.DbcListViewCancelEventHandler(this.MkfDiagnosisElementsDbcListView2_OnOpen);
            this.MkfDiagnosisElementsDbcListView2.SelectedIndexChanged += new System.EventHandler(this.MkfDiagnosisElementsDbcListView2_SelectedIndexChanged);
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "Код";
            this.columnHeader1.Width = 72;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "Интерпретация";
            this.columnHeader2.Width = 277;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "Основание";
            this.columnHeader3.Width = 194;
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = "Автор";
            this.columnHeader4.Width = 156;
            // 
            // columnHeader5
            // 
            this.columnHeader5.Text = "1 уровень";
            this.columnHeader5.Width = 84;
            // 
            // columnHeader6
            // 
            this.columnHeader6.Text = "2 уровень";
            this.columnHeader6.Width = 94;
            // 
            // columnHeader7
            // 
            this.columnHeader7.Text = "3 уровень";
            this.columnHeader7.Width = 84;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.panel2);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1020, 1152);
            this.panel1.TabIndex = 8;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.panel15);
            this.panel2.Controls.Add(this.groupBox5);
            this.panel2.Controls.Add(this.panel12);
            this.panel2.Controls.Add(this.groupBox4);
            this.panel2.Controls.Add(this.panel9);
            this.panel2.Controls.Add(this.groupBox3);
            this.panel2.Controls.Add(this.panel8);
            this.panel2.Controls.Add(this.groupBox2);
            this.panel2.Controls.Add(this.panel7);
            this.panel2.Controls.Add(this.groupBox1);
            this.panel2.Controls.Add(this.panel16);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(1020, 1152);
            this.panel2.TabIndex = 10;
            // 
            // panel15
            // 
            this.panel15.Controls.Add(this.StateComboBox);
            this.panel15.Controls.Add(this.label2);
            this.panel15.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel15.Location = new System.Drawing.Point(0, 1093);
            this.panel15.Name = "panel15";
            this.panel15.Size = new System.Drawing.Size(1020, 59);
            this.panel15.TabIndex = 18;
            // 
            // StateComboBox
            // 
            this.StateComboBox.ChoiceAttributeMode = true;
            this.StateComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.StateComboBox.FormattingEnabled = true;
            this.StateComboBox.Location = new System.Drawing.Point(161, 19);
            this.StateComboBox.Name = "StateComboBox";
            this.StateComboBox.Size = new System.Drawing.Size(844, 21);
            this.StateComboBox.TabIndex = 0;
            this.StateComboBox.SelectedIndexChanged += new System.EventHandler(this.StateComboBox_SelectedIndexChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Segoe UI Semibold", 12F, System.Drawing.FontStyle.Bold);
            this.label2.Location = new System.Drawing.Point(3, 18);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(142, 21);
            this.label2.TabIndex = 0;
            this.label2.Text = "Статус документа";
            // 
            // groupBox5
            // 
            this.groupBox5.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox5.Location = new System.Drawing.Point(0, 1088);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(1020, 5);
            this.groupBox5.TabIndex = 17;
            this.groupBox5.TabStop = false;
            // 
            // panel12
            // 
            this.panel12.Controls.Add(this.AddChlenlinkLabel);
            this.panel12.Controls.Add(this.DelChlenlinkLabel);
            this.panel12.Controls.Add(this.panel13);
            this.panel12.Controls.Add(this.label1);
            this.panel12.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel12.Location = new System.Drawing.Point(0, 933);
            this.panel12.Name = "panel12";
            this.panel12.Size = new System.Drawing.Size(1020, 155);
            this.panel12.TabIndex = 16;
            // 
            // AddChlenlinkLabel
            // 
            this.AddChlenlinkLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.AddChlenlinkLabel.AutoSize = true;
            this.AddChlenlinkLabel.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
                ((byte)(204)));
            this.AddChlenlinkLabel.Location = new System.Drawing.Point(782, 7);
            this.AddChlenlinkLabel.Name = "AddChlenlinkLabel";
            this.AddChlenlinkLabel.Size = new System.Drawing.Size(142, 17);
            this.AddChlenlinkLabel.TabIndex = 19;
            this.AddChlenlinkLabel.TabStop = true;
            this.AddChlenlinkLabel.Text = "Включить специалиста";
            this.AddChlenlinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.AddChlenlinkLabel_LinkClicked);
            // 
            // DelChlenlinkLabel
            // 
            this.DelChlenlinkLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.DelChlenlinkLabel.AutoSize = true;
            this.DelChlenlinkLabel.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
                ((byte)(204)));
            this.DelChlenlinkLabel.Location = new System.Drawing.Point(930, 7);
            this.DelChlenlinkLabel.Name = "DelChlenlinkLabel";
            this.DelChlenlinkLabel.Size = new System.Drawing.Size(74, 17);
            this.DelChlenlinkLabel.TabIndex = 20;
            this.DelChlenlinkLabel.TabStop = true;
            this.DelChlenlinkLabel.Text = "Исключить";
            this.DelChlenlinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.DelChlenlinkLabel_LinkClicked);
            // 
            // panel13
            // 
            this.panel13.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.panel13.Controls.Add(this.MdkPostsListView);
            this.panel13.Controls.Add(this.panel14);
            this.panel13.Location = new System.Drawing.Point(0, 31);
            this.panel13.Name = "panel13";
            this.panel13.Size = new System.Drawing.Size(1080, 120);
            this.panel13.TabIndex = 18;
            // 
            // MdkPostsListView
            // 
            this.MdkPostsListView.BackColor = System.Drawing.SystemColors.Control;
            this.MdkPostsListView.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.MdkPostsListView.CanAddObjects = false;
            this.MdkPostsListView.CanDeleteObjects = false;
            this.MdkPostsListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader13,
            this.columnHeader14,
            this.columnHeader18});
            this.MdkPostsListView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.MdkPostsListView.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.MdkPostsListView.FullRowSelect = true;
            this.MdkPostsListView.GridLines = true;
            this.MdkPostsListView.HeaderImages = null;
            this.MdkPostsListView.HideSelection = false;
            this.MdkPostsListView.Location = new System.Drawing.Point(49, 0);
            this.MdkPostsListView.MultiSelect = false;
            this.MdkPostsListView.Name = "MdkPostsListView";
            this.MdkPostsListView.OwnerDraw = true;
            this.MdkPostsListView.SelectedObject = null;
            this.MdkPostsListView.ShowItemToolTips = true;
            this.MdkPostsListView.Size = new System.Drawing.Size(1031, 120);
            this.MdkPostsListView.StyleType = null;
            this.MdkPostsListView.TabIndex = 0;
            this.MdkPostsListView.UseCompatibleStateImageBehavior = false;
            this.MdkPostsListView.View = System.Windows.Forms.View.Details;
            this.MdkPostsListView.ViewFilter = null;
            this.MdkPostsListView.ZeroValueString = "---";
            this.MdkPostsListView.OnOpen += new PriteTra.UI.DbcListViewCancelEventHandler(this.MdkPostsListView_OnOpen);
            // 
            // columnHeader13
            // 
            this.columnHeader13.Text = "Специальность";
            this.columnHeader13.Width = 303;
            // 
            // columnHeader14
            // 
            this.columnHeader14.Text = "Специалист";
            this.columnHeader14.Width = 273;
            // 
            // columnHeader18
            // 
            this.columnHeader18.Text = "Прикрепленные задачи";
            this.columnHeader18.Width = 340;
            // 
            // panel14
            // 
            this.panel14.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel14.Location = new System.Drawing.Point(0, 0);
            this.panel14.Name = "panel14";
            this.panel14.Size = new System.Drawing.Size(49, 120);
            this.panel14.TabIndex = 9;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Segoe UI Semibold", 12F, System.Drawing.FontStyle.Bold);
            this.label1.Location = new System.Drawing.Point(3, 3);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(112, 21);
            this.label1.TabIndex = 7;
            this.label1.Text = "Состав МДРК";
            // 
            // groupBox4
            // 
            this.groupBox4.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox4.Location = new System.Drawing.Point(0, 928);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(1020, 5);
            this.groupBox4.TabIndex = 15;
            this.groupBox4.TabStop = false;
            // 
            // panel9
            // 
            this.panel9.Controls.Add(this.panel10);
            this.panel9.Controls.Add(this.AddTasklinkLabel);
            this.panel9.Controls.Add(this.DelTasklinkLabel);
            this.panel9.Controls.Add(this.RehabilitationTasksLabel);
            this.panel9.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel9.Location = new System.Drawing.Point(0, 736);
            this.panel9.Name = "panel9";
            this.panel9.Size = new System.Drawing.Size(1020, 192);
            this.panel9.TabIndex = 14;
            // 
            // panel10
            // 
            this.panel10.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.panel10.Controls.Add(this.RehabilitationTasksDbcListView2);
            this.panel10.Controls.Add(this.panel11);
            this.panel10.Location = new System.Drawing.Point(0, 30);
            this.panel10.Name = "panel10";
            this.panel10.Size = new System.Drawing.Size(1080, 161);
            this.panel10.TabIndex = 17;
            // 
            // RehabilitationTasksDbcListView2
            // 
            this.RehabilitationTasksDbcListView2.BackColor = System.Drawing.SystemColors.Control;
            this.RehabilitationTasksDbcListView2.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.RehabilitationTasksDbcListView2.CanAddObjects = false;
            this.RehabilitationTasksDbcListView2.CanDeleteObjects = false;
            this.RehabilitationTasksDbcListView2.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader8,
            this.columnHeader15,
            this.columnHeader9,
            this.columnHeader10,
            this.columnHeader11,
            this.columnHeader12});
            this.RehabilitationTasksDbcListView2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.RehabilitationTasksDbcListView2.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.RehabilitationTasksDbcListView2.FullRowSelect = true;
            this.RehabilitationTasksDbcListView2.GridLines = true;
            this.RehabilitationTasksDbcListView2.HeaderImages = null;
            this.RehabilitationTasksDbcListView2.HideSelection = false;
            this.RehabilitationTasksDbcListView2.Location = new System.Drawing.Point(49, 0);
            this.RehabilitationTasksDbcListView2.MultiSelect = false;
            this.RehabilitationTasksDbcListView2.Name = "RehabilitationTasksDbcListView2";
            this.RehabilitationTasksDbcListView2.OwnerDraw = true;
            this.RehabilitationTasksDbcListView2.SelectedObject = null;
            this.RehabilitationTasksDbcListView2.ShowItemToolTips = true;
            this.RehabilitationTasksDbcListView2.Size = new System.Drawing.Size(1031, 161);
            this.RehabilitationTasksDbcListView2.StyleType = null;
            this.RehabilitationTasksDbcListView2.TabIndex = 0;
            this.RehabilitationTasksDbcListView2.UseCompatibleStateImageBehavior = false;
            this.RehabilitationTasksDbcListView2.View = System.Windows.Forms.View.Details;
            this.RehabilitationTasksDbcListView2.ViewFilter = null;
            this.RehabilitationTasksDbcListView2.ZeroValueString = "---";
            this.RehabilitationTasksDbcListView2.OnOpen += new PriteTra.UI.DbcListViewCancelEventHandler(this.RehabilitationTasksDbcListView2_OnOpen);
            this.RehabilitationTasksDbcListView2.SelectedIndexChanged += new System.EventHandler(this.RehabilitationTasksDbcListView2_SelectedIndexChanged);
            // 
            // columnHeader8
            // 
            this.columnHeader8.Text = "Задача";
            this.columnHeader8.Width = 250;
            // 
            // columnHeader15
            // 
            this.columnHeader15.Text = "Технология";
            this.columnHeader15.Width = 100;
            // 
            // columnHeader9
            // 
            this.columnHeader9.Text = "Домен МКФ";
            this.columnHeader9.Width = 120;
            // 
            // columnHeader10
            // 
            this.columnHeader10.Text = "Цель";
            this.columnHeader10.Width = 170;
            // 
            // columnHeader11
            // 
            this.columnHeader11.Text = "Автор";
            this.columnHeader11.Width = 156;
            // 
            // columnHeader12
            // 
            this.columnHeader12.Text = "Ответственный";
            this.columnHeader12.Width = 197;
            // 
            // panel11
            // 
            this.panel11.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel11.Location = new System.Drawing.Point(0, 0);
            this.panel11.Name = "panel11";
            this.panel11.Size = new System.Drawing.Size(49, 161);
            this.panel11.TabIndex = 9;
            // 
            // AddTasklinkLabel
            // 
            this.AddTasklinkLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.AddTasklinkLabel.AutoSize = true;
            this.AddTasklinkLabel.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
                ((byte)(204)));
            this.AddTasklinkLabel.Location = new System.Drawing.Point(746, 7);
            this.AddTasklinkLabel.Name = "AddTasklinkLabel";
            this.AddTasklinkLabel.Size = new System.Drawing.Size(91, 17);
            this.AddTasklinkLabel.TabIndex = 15;
            this.AddTasklinkLabel.TabStop = true;
            this.AddTasklinkLabel.Text = "Новая задача";
            this.AddTasklinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.AddTasklinkLabel_LinkClicked);
            // 
            // DelTasklinkLabel
            // 
            this.DelTasklinkLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.DelTasklinkLabel.AutoSize = true;
            this.DelTasklinkLabel.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
                ((byte)(204)));
            this.DelTasklinkLabel.Location = new System.Drawing.Point(843, 7);
            this.DelTasklinkLabel.Name = "DelTasklinkLabel";
            this.DelTasklinkLabel.Size = new System.Drawing.Size(173, 17);
            this.DelTasklinkLabel.TabIndex = 16;
            this.DelTasklinkLabel.TabStop = true;
            this.DelTasklinkLabel.Text = "Удалить выбранную задачу";
            this.DelTasklinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.DelTasklinkLabel_LinkClicked);
            // 
            // groupBox3
            // 
            this.groupBox3.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox3.Location = new System.Drawing.Point(0, 731);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(1020, 5);
            this.groupBox3.TabIndex = 13;
            this.groupBox3.TabStop = false;
            // 
            // panel8
            // 
            this.panel8.Controls.Add(this.AddDomenlinkLabel);
            this.panel8.Controls.Add(this.DelDomenlinkLabel);
            this.panel8.Controls.Add(this.MkfDiagnosisElementsLabel);
            this.panel8.Controls.Add(this.panel5);
            this.panel8.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel8.Location = new System.Drawing.Point(0, 507);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(1020, 224);
            this.panel8.TabIndex = 12;
            // 
            // AddDomenlinkLabel
            // 
            this.AddDomenlinkLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.AddDomenlinkLabel.AutoSize = true;
            this.AddDomenlinkLabel.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
                ((byte)(204)));
            this.AddDomenlinkLabel.Location = new System.Drawing.Point(746, 7);
            this.AddDomenlinkLabel.Name = "AddDomenlinkLabel";
            this.AddDomenlinkLabel.Size = new System.Drawing.Size(90, 17);
            this.AddDomenlinkLabel.TabIndex = 13;
            this.AddDomenlinkLabel.TabStop = true;
            this.AddDomenlinkLabel.Text = "Новый домен";
            this.AddDomenlinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.AddDomenlinkLabel_LinkClicked);
            // 
            // DelDomenlinkLabel
            // 
            this.DelDomenlinkLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.DelDomenlinkLabel.AutoSize = true;
            this.DelDomenlinkLabel.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
                ((byte)(204)));
            this.DelDomenlinkLabel.Location = new System.Drawing.Point(843, 7);
            this.DelDomenlinkLabel.Name = "DelDomenlinkLabel";
            this.DelDomenlinkLabel.Size = new System.Drawing.Size(170, 17);
            this.DelDomenlinkLabel.TabIndex = 14;
            this.DelDomenlinkLabel.TabStop = true;
            this.DelDomenlinkLabel.Text = "Удалить выбранный домен";
            this.DelDomenlinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.DelDomenlinkLabel_LinkClicked);
            // 
            // panel5
            // 
            this.panel5.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.panel5.Controls.Add(this.MkfDiagnosisElementsDbcListView2);
            this.panel5.Controls.Add(this.panel6);
            this.panel5.Location = new System.Drawing.Point(0, 30);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(1080, 194);
            this.panel5.TabIndex = 9;
            // 
            // panel6
            // 
            this.panel6.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel6.Location = new System.Drawing.Point(0, 0);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(49, 194);
            this.panel6.TabIndex = 9;
            // 
            // groupBox2
            // 
            this.groupBox2.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox2.Location = new System.Drawing.Point(0, 502);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(1020, 5);
            this.groupBox2.TabIndex = 11;
            this.groupBox2.TabStop = false;
            // 
            // panel7
            // 
            this.panel7.Controls.Add(this.panel3);
            this.panel7.Controls.Add(this.AddTargetlinkLabel);
            this.panel7.Controls.Add(this.DelTargetlinkLabel);
            this.panel7.Controls.Add(this.RehabilitationTargetsLabel);
            this.panel7.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel7.Location = new System.Drawing.Point(0, 395);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(1020, 107);
            this.panel7.TabIndex = 10;
            // 
            // panel3
            // 
            this.panel3.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.panel3.Controls.Add(this.RehabTargetListView);
            this.panel3.Controls.Add(this.panel4);
            this.panel3.Location = new System.Drawing.Point(0, 29);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(1080, 78);
            this.panel3.TabIndex = 9;
            // 
            // RehabTargetListView
            // 
            this.RehabTargetListView.BackColor = System.Drawing.SystemColors.Control;
            this.RehabTargetListView.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.RehabTargetListView.CanAddObjects = false;
            this.RehabTargetListView.CanDeleteObjects = false;
            this.RehabTargetListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader24,
            this.columnHeader25,
            this.columnHeader16});
            this.RehabTargetListView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.RehabTargetListView.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.RehabTargetListView.FullRowSelect = true;
            this.RehabTargetListView.GridLines = true;
            this.RehabTargetListView.HeaderImages = null;
            this.RehabTargetListView.HideSelection = false;
            this.RehabTargetListView.Location = new System.Drawing.Point(49, 0);
            this.RehabTargetListView.MultiSelect = false;
            this.RehabTargetListView.Name = "RehabTargetListView";
            this.RehabTargetListView.OwnerDraw = true;
            this.RehabTargetListView.SelectedObject = null;
            this.RehabTargetListView.ShowItemToolTips = true;
            this.RehabTargetListView.Size = new System.Drawing.Size(1031, 78);
            this.RehabTargetListView.StyleType = null;
            this.RehabTargetListView.TabIndex = 10;
            this.RehabTargetListView.UseCompatibleStateImageBehavior = false;
            this.RehabTargetListView.View = System.Windows.Forms.View.Details;
            this.RehabTargetListView.ViewFilter = null;
            this.RehabTargetListView.ZeroValueString = "---";
            this.RehabTargetListView.OnOpen += new PriteTra.UI.DbcListViewCancelEventHandler(this.listBox1_OnOpen);
            this.RehabTargetListView.SelectedIndexChanged += new System.EventHandler(this.RehabTargetListView_SelectedIndexChanged);
            // 
            // columnHeader24
            // 
            this.columnHeader24.Text = "Наименование";
            this.columnHeader24.Width = 300;
            // 
            // columnHeader25
            // 
            this.columnHeader25.Text = "Описание";
            this.columnHeader25.Width = 400;
            // 
            // columnHeader16
            // 
            this.columnHeader16.Text = "Автор";
            this.columnHeader16.Width = 260;
            // 
            // panel4
            // 
            this.panel4.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel4.Location = new System.Drawing.Point(0, 0);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(49, 78);
            this.panel4.TabIndex = 9;
            // 
            // AddTargetlinkLabel
            // 
            this.AddTargetlinkLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.AddTargetlinkLabel.AutoSize = true;
            this.AddTargetlinkLabel.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
                ((byte)(204)));
            this.AddTargetlinkLabel.Location = new System.Drawing.Point(746, 3);
            this.AddTargetlinkLabel.Name = "AddTargetlinkLabel";
            this.AddTargetlinkLabel.Size = new System.Drawing.Size(78, 17);
            this.AddTargetlinkLabel.TabIndex = 11;
            this.AddTargetlinkLabel.TabStop = true;
            this.AddTargetlinkLabel.Text = "Новая цель";
            this.AddTargetlinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.AddTargetlinkLabel_LinkClicked);
            // 
            // DelTargetlinkLabel
            // 
            this.DelTargetlinkLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.DelTargetlinkLabel.AutoSize = true;
            this.DelTargetlinkLabel.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
                ((byte)(204)));
            this.DelTargetlinkLabel.Location = new System.Drawing.Point(843, 3);
            this.DelTargetlinkLabel.Name = "DelTargetlinkLabel";
            this.DelTargetlinkLabel.Size = new System.Drawing.Size(161, 17);
            this.DelTargetlinkLabel.TabIndex = 12;
            this.DelTargetlinkLabel.TabStop = true;
            this.DelTargetlinkLabel.Text = "Удалить выбранную цель";
            this.DelTargetlinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.DelTargetlinkLabel_LinkClicked);
            // 
            // groupBox1
            // 
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox1.Location = new System.Drawing.Point(0, 390);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(1020, 5);
            this.groupBox1.TabIndex = 9;
            this.groupBox1.TabStop = false;
            // 
            // panel16
            // 
            this.panel16.Controls.Add(this.MdrkExaminationDateBox);
            this.panel16.Controls.Add(this.RehabLimitFactorTextBox);
            this.panel16.Controls.Add(this.RiskFactorTextBox);
            this.panel16.Controls.Add(this.RehabilitationPotentialDictionaryLinkBox);
            this.panel16.Controls.Add(this.label7);
            this.panel16.Controls.Add(this.label6);
            this.panel16.Controls.Add(this.label5);
            this.panel16.Controls.Add(this.label4);
            this.panel16.Controls.Add(this.RehabilitationPrognosisDictionaryLinkBox);
            this.panel16.Controls.Add(this.label8);
            this.panel16.Controls.Add(this.label3);
            this.panel16.Controls.Add(this.RehabScalesListView);
            this.panel16.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel16.Location = new System.Drawing.Point(0, 0);
            this.panel16.Name = "panel16";
            this.panel16.Size = new System.Drawing.Size(1020, 390);
            this.panel16.TabIndex = 0;
            // 
            // MdrkExaminationDateBox
            // 
            this.MdrkExaminationDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.MdrkExaminationDateBox.EditTextInShortDateFromat = true;
            this.MdrkExaminationDateBox.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.MdrkExaminationDateBox.Location = new System.Drawing.Point(268, 9);
            this.MdrkExaminationDateBox.Name = "MdrkExaminationDateBox";
            this.MdrkExaminationDateBox.Size = new System.Drawing.Size(154, 23);
            this.MdrkExaminationDateBox.TabIndex = 33;
            // 
            // RehabLimitFactorTextBox
            // 
            this.RehabLimitFactorTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.RehabLimitFactorTextBox.Location = new System.Drawing.Point(268, 169);
            this.RehabLimitFactorTextBox.Multiline = true;
            this.RehabLimitFactorTextBox.Name = "RehabLimitFactorTextBox";
            this.RehabLimitFactorTextBox.Size = new System.Drawing.Size(743, 70);
            this.RehabLimitFactorTextBox.TabIndex = 32;
            // 
            // RiskFactorTextBox
            // 
            this.RiskFactorTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.RiskFactorTextBox.Location = new System.Drawing.Point(268, 94);
            this.RiskFactorTextBox.Multiline = true;
            this.RiskFactorTextBox.Name = "RiskFactorTextBox";
            this.RiskFactorTextBox.Size = new System.Drawing.Size(743, 70);
            this.RiskFactorTextBox.TabIndex = 32;
            // 
            // RehabilitationPotentialDictionaryLinkBox
            // 
            this.RehabilitationPotentialDictionaryLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.RehabilitationPotentialDictionaryLinkBox.EnteredText = "";
            this.RehabilitationPotentialDictionaryLinkBox.Font = new System.Drawing.Font("Segoe UI Semibold", 12F, System.Drawing.FontStyle.Bold);
            this.RehabilitationPotentialDictionaryLinkBox.Location = new System.Drawing.Point(268, 65);
            this.RehabilitationPotentialDictionaryLinkBox.Name = "RehabilitationPotentialDictionaryLinkBox";
            this.RehabilitationPotentialDictionaryLinkBox.Size = new System.Drawing.Size(743, 23);
            this.RehabilitationPotentialDictionaryLinkBox.TabIndex = 1;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Segoe UI Semibold", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label7.Location = new System.Drawing.Point(4, 9);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(164, 21);
            this.label7.TabIndex = 31;
            this.label7.Text = "Дата осмотра МДРК";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Segoe UI Semibold", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label6.Location = new System.Drawing.Point(4, 169);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(221, 42);
            this.label6.TabIndex = 30;
            this.label6.Text = "Факторы ограничивающие \r\nреабилитацию";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Segoe UI Semibold", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label5.Location = new System.Drawing.Point(4, 94);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(125, 21);
            this.label5.TabIndex = 30;
            this.label5.Text = "Факторы риска";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Segoe UI Semibold", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label4.Location = new System.Drawing.Point(4, 65);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(243, 21);
            this.label4.TabIndex = 30;
            this.label4.Text = "Реабилитационный потенциал";
            // 
            // RehabilitationPrognosisDictionaryLinkBox
            // 
            this.RehabilitationPrognosisDictionaryLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.RehabilitationPrognosisDictionaryLinkBox.EnteredText = "";
            this.RehabilitationPrognosisDictionaryLinkBox.Font = new System.Drawing.Font("Segoe UI Semibold", 12F, System.Drawing.FontStyle.Bold);
            this.RehabilitationPrognosisDictionaryLinkBox.Location = new System.Drawing.Point(268, 37);
            this.RehabilitationPrognosisDictionaryLinkBox.Name = "RehabilitationPrognosisDictionaryLinkBox";
            this.RehabilitationPrognosisDictionaryLinkBox.Size = new System.Drawing.Size(743, 23);
            this.RehabilitationPrognosisDictionaryLinkBox.TabIndex = 0;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Segoe UI Semibold", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label8.Location = new System.Drawing.Point(6, 244);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(100, 21);
            this.label8.TabIndex = 30;
            this.label8.Text = "МКФ шкалы";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Segoe UI Semibold", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label3.Location = new System.Drawing.Point(4, 37);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(223, 21);
            this.label3.TabIndex = 31;
            this.label3.Text = "Реабилитационный прогноз";
            // 
            // RehabScalesListView
            // 
            this.RehabScalesListView.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.RehabScalesListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader17,
            this.columnHeader19});
            this.RehabScalesListView.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
                ((byte)(204)));
            this.RehabScalesListView.FullRowSelect = true;
            this.RehabScalesListView.GridLines = true;
            this.RehabScalesListView.HideSelection = false;
            this.RehabScalesListView.Location = new System.Drawing.Point(268, 244);
            this.RehabScalesListView.Name = "RehabScalesListView";
            this.RehabScalesListView.Size = new System.Drawing.Size(743, 140);
            this.RehabScalesListView.TabIndex = 33;
            this.RehabScalesListView.UseCompatibleStateImageBehavior = false;
            this.RehabScalesListView.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader17
            // 
            this.columnHeader17.Text = "Шкала";
            this.columnHeader17.Width = 500;
            // 
            // columnHeader19
            // 
            this.columnHeader19.Text = "Значение";
            this.columnHeader19.Width = 200;
            // 
            // MainMkfDiagnosisForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.panel1);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.MaximumSize = new System.Drawing.Size(1020, 1152);
            this.MinimumSize = new System.Drawing.Size(1020, 1152);
            this.Name = "MainMkfDiagnosisForm";
            this.Size = new System.Drawing.Size(1020, 1152);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel15.ResumeLayout(false);
            this.panel15.PerformLayout();
            this.panel12.ResumeLayout(false);
            this.panel12.PerformLayout();
            this.panel13.ResumeLayout(false);
            this.panel9.ResumeLayout(false);
            this.panel9.PerformLayout();
            this.panel10.ResumeLayout(false);
            this.panel8.ResumeLayout(false);
            this.panel8.PerformLayout();
            this.panel5.ResumeLayout(false);
            this.panel7.ResumeLayout(false);
            this.panel7.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel16.ResumeLayout(false);
            this.panel16.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion
        #endregion

        /// <summary>
        /// Designer container released in Dispose. The InitializeComponent shown here never assigns
        /// it, so it can stay null, which Dispose checks.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Designer controls follow. The data-bound ones are wired in CustomInitControls; the rest
        /// only lay out the form.
        /// </summary>
        PriteTra.UI.DbcListView MkfDiagnosisElementsDbcListView2;
        System.Windows.Forms.Label RehabilitationTargetsLabel;
        System.Windows.Forms.Label MkfDiagnosisElementsLabel;
        System.Windows.Forms.Label RehabilitationTasksLabel;
        System.Windows.Forms.Panel panel1;
        System.Windows.Forms.Panel panel2;
        System.Windows.Forms.GroupBox groupBox1;
        System.Windows.Forms.Panel panel3;
        System.Windows.Forms.Panel panel4;
        System.Windows.Forms.Panel panel5;
        System.Windows.Forms.Panel panel6;
        System.Windows.Forms.Panel panel7;
        /// <summary>
        /// Target links. The delete link's Enabled is driven by
        /// RehabTargetListView_SelectedIndexChanged as well as by RefreshData.
        /// </summary>
        System.Windows.Forms.LinkLabel AddTargetlinkLabel;
        System.Windows.Forms.LinkLabel DelTargetlinkLabel;
        System.Windows.Forms.GroupBox groupBox2;
        System.Windows.Forms.Panel panel8;
        /// <summary>
        /// Domain links. The delete link is also enabled per row by the domain list's selection
        /// handler.
        /// </summary>
        System.Windows.Forms.LinkLabel AddDomenlinkLabel;
        System.Windows.Forms.LinkLabel DelDomenlinkLabel;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.ColumnHeader columnHeader4;
        private System.Windows.Forms.ColumnHeader columnHeader5;
        private System.Windows.Forms.ColumnHeader columnHeader6;
        private System.Windows.Forms.ColumnHeader columnHeader7;
        System.Windows.Forms.Panel panel9;
        System.Windows.Forms.Panel panel10;
        PriteTra.UI.DbcListView RehabilitationTasksDbcListView2;
        private System.Windows.Forms.ColumnHeader columnHeader8;
        System.Windows.Forms.Panel panel11;
        /// <summary>
        /// Task links. The delete link is also enabled per row by the task list's selection
        /// handler.
        /// </summary>
        System.Windows.Forms.LinkLabel AddTasklinkLabel;
        System.Windows.Forms.LinkLabel DelTasklinkLabel;
        System.Windows.Forms.GroupBox groupBox4;
        System.Windows.Forms.Panel panel12;
        /// <summary>
        /// Specialist links. Unlike the others, the delete link is enabled by RefreshData itself,
        /// not per selected row.
        /// </summary>
        private System.Windows.Forms.LinkLabel AddChlenlinkLabel;
        private System.Windows.Forms.LinkLabel DelChlenlinkLabel;
        System.Windows.Forms.Panel panel13;
        System.Windows.Forms.Panel panel14;
        System.Windows.Forms.Label label1;
        System.Windows.Forms.Panel panel15;
        System.Windows.Forms.GroupBox groupBox5;
        /// <summary>
        /// State selector bound to the state choice attribute; its change handler enforces
        /// ValidateMkfDiagnosis before accepting a value.
        /// </summary>
        private PriteTra.UI.DbcComboBoxTbl StateComboBox;
        System.Windows.Forms.Label label2;
        private System.Windows.Forms.Panel panel16;
        private PriteTra.UI.VCLibLinkBox RehabilitationPotentialDictionaryLinkBox;
        System.Windows.Forms.Label label4;
        private PriteTra.UI.VCLibLinkBox RehabilitationPrognosisDictionaryLinkBox;
        System.Windows.Forms.Label label3;
        System.Windows.Forms.GroupBox groupBox3;
        /// <summary>
        /// Specialist list; it has an OnOpen handler but no selection handler.
        /// </summary>
        private PriteTra.UI.DbcListView MdkPostsListView;
        private System.Windows.Forms.ColumnHeader columnHeader13;
        private System.Windows.Forms.ColumnHeader columnHeader14;
        private System.Windows.Forms.ColumnHeader columnHeader18;
        private System.Windows.Forms.ColumnHeader columnHeader9;
        private System.Windows.Forms.ColumnHeader columnHeader10;
        private System.Windows.Forms.ColumnHeader columnHeader11;
        private System.Windows.Forms.ColumnHeader columnHeader12;
        /// <summary>
        /// Target list; its OnOpen event is wired to listBox1_OnOpen.
        /// </summary>
        private PriteTra.UI.DbcListView RehabTargetListView;
        private System.Windows.Forms.ColumnHeader columnHeader24;
        private System.Windows.Forms.ColumnHeader columnHeader25;
        private System.Windows.Forms.ColumnHeader columnHeader16;
        private PriteTra.UI.DbcTextBox RehabLimitFactorTextBox;
        private PriteTra.UI.DbcTextBox RiskFactorTextBox;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.ColumnHeader columnHeader15;
        /// <summary>
        /// Date box whose ForceReadOnly depends on whether examination is set and on the read-only
        /// branch of RefreshData.
        /// </summary>
        PriteTra.UI.VCLibDateBox MdrkExaminationDateBox;
        private System.Windows.Forms.Label label7;
        /// <summary>
        /// Plain WinForms list, filled only by FillRehabScaleListView and disabled in the read-only
        /// branch.
        /// </summary>
        private System.Windows.Forms.ListView RehabScalesListView;
        private System.Windows.Forms.ColumnHeader columnHeader17;
        private System.Windows.Forms.ColumnHeader columnHeader19;
        private System.Windows.Forms.Label label8;
    }
}
