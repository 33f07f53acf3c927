/*
 * Edits one REHABILITATION_TASK: CustomInitControls binds the data controls to task and record
 * attributes, while the rehabilitation target and MKF domain combo boxes are filled by hand from
 * the task's diagnosis and write the user's choice back into the task. The first RefreshData
 * decides, from the diagnosis state, Examination, CurrentPost and IsSystemDoctor, whether the
 * whole form turns read-only, then fills the combos with internalRefresh set so their handlers
 * ignore that fill. The responsible post is added by editing a clone in SelectMdkPostForm and
 * merging it back, and removed by clearing it on a clone that is merged back. The
 * "ViewExamination" command opens the task's linked medical examination.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using AKUZ.Entities;
using PriteTra;
using PriteTra.Common;
using PriteTra.Expression;
using PriteTra.UI;
using PriteTra.UI.Common;
using PriteTra.Processes.UI;


namespace AKUZ.Client
{
    public partial class RehabilitationTaskForm : AKUZDataForm
    {
        /// <summary>
        /// Holds the discardData argument from the latest CanClose call; Deletebutton_Click reads
        /// it to decide whether its changes are merged back.
        /// </summary>
        public bool DiscardData;

        /// <summary>
        /// True only while the first RefreshData fills the combo boxes, so their
        /// SelectedIndexChanged handlers return at once instead of writing the initial selection
        /// back to the task and calling SetDirty.
        /// </summary>
        private bool internalRefresh;
        /// <summary>
        /// Supplied by the caller; when it is null, the first refresh makes the form read-only,
        /// otherwise its Post must equal the task's RecordPost for a non-system doctor to edit.
        /// </summary>
        public MEDICAL_EXAMINATION Examination;
        /// <summary>
        /// Casts DataObjectAtPath on every access, so the form expects to be bound to a
        /// REHABILITATION_TASK; any other object type makes the cast throw.
        /// </summary>
        private REHABILITATION_TASK RehabilitationTask
        {
            get
            {
                return (REHABILITATION_TASK)DataObjectAtPath;
            }
        }
        /// <summary>
        /// Compared with the task's RecordPost on the first refresh; a null value makes the form
        /// read-only for a non-system doctor.
        /// </summary>
        public POST CurrentPost;
        public DateTime? CurrentDateTime;
        /// <summary>
        /// When true, the first refresh skips both post checks, so the form stays editable as long
        /// as Examination is set and the diagnosis state allows it.
        /// </summary>
        public bool IsSystemDoctor;

        /// <summary>
        /// Builds a new collection on every read; the "ViewExamination" code must match the string
        /// tested in ExecCommand.
        /// </summary>
        public override CommandCollection FormCommands
        {
            get
            {
                CommandCollection commands = new CommandCollection();
                commands.Add(PriteTra.UI.Common.FormCommand.CreateDefault("OK", "DefaultCommandOK"));
                commands.Add(PriteTra.UI.Common.FormCommand.CreateDefault("Посмотреть связанный осмотр пациента", "ViewExamination"));
                return commands;
            }
        }

        /// <summary>
        /// Handles "ViewExamination" itself and then still passes that command, like every other
        /// command, on to the base implementation.
        /// </summary>
        public override object ExecCommand(Command command)
        {
            FormCommand formCommand = command as PriteTra.UI.Common.FormCommand;

            if (formCommand != null)
            {
                if (formCommand.Code == "ViewExamination")
                {
                    if (RehabilitationTask.MedicalExamination != null)
                    {
                        // The examination form is opened modally on a clone of the linked
                        // examination, not on the linked object itself.
                        var med = (MEDICAL_EXAMINATION)RehabilitationTask.MedicalExamination.Clone();
                        // Without a form Context the fixed context "OpenRehabMedExFromDiary" is
                        // passed; otherwise the form's own Context is forwarded.
                        if (Context == null)
                        {
                            OpenFormProcess.Run(med, modal: true, context: "OpenRehabMedExFromDiary", showErrors: true);
                        }
                        else
                        {
                            OpenFormProcess.Run(med, modal: true, context: Context, showErrors: true);
                        }
                    }
                    else
                    {
                        MessageBox.Show("Для этой записи осмотр отсутствует", "Осмотр не найден", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
                return base.ExecCommand(command);
            }
            else
            {
                return base.ExecCommand(command);
            }
        }

        public RehabilitationTaskForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Each control gets its data path first and is then connected to the form; date, comments
        /// and record post use MKF_DIAGNOSIS_RECORD paths, the others REHABILITATION_TASK paths.
        /// </summary>
        protected override void CustomInitControls()
        {
            PostingDateRaldaViaDateBox.SetDataPath(MKF_DIAGNOSIS_RECORD.siaPostingDate);
            this.Connect(PostingDateRaldaViaDateBox);
            CommentsDbcTextBox.SetDataPath(MKF_DIAGNOSIS_RECORD.siaComments);
            this.Connect(CommentsDbcTextBox);
            RecordPostRaldaViaLinkBox.SetDataPath(MKF_DIAGNOSIS_RECORD.sipRecordPost);
            this.Connect(RecordPostRaldaViaLinkBox);
            RehabilitationTaskDictionaryRaldaViaLinkBox.SetDataPath(REHABILITATION_TASK.sipRehabilitationTaskDictionary);
            this.Connect(RehabilitationTaskDictionaryRaldaViaLinkBox);
            // Shows the display text of the responsible post reached through the MdkPost link; the
            // control is forced read-only in the designer, so it changes only through the add and
            // delete buttons.
            MDkPostTextBox.SetDataPath(new Path(REHABILITATION_TASK.sipMdkPost, MDK_POST.siaDisplayPost));
            this.Connect(MDkPostTextBox);
            RehabilitationTechnologyListView.SetDataPath(REHABILITATION_TASK.sicRehabilitationTechnologyDictionaryLinks);
            // The list view shows one row per technology link, displaying the technology name
            // reached through the link's dictionary reference.
            RehabilitationTechnologyListView.Attributes = new PathsList()
            {
                new Path(REHABILITATION_TECHNOLOGY_DICTIONARY_LINK.sipRehabilitationTechnologyDictionary, REHABILITATION_TECHNOLOGY_DICTIONARY.siaTechnologyName)
            };
            RehabilitationTechnologyListView.ParentPath = new Path(REHABILITATION_TECHNOLOGY_DICTIONARY_LINK.sipRehabilitationTechnologyDictionary);
            this.Connect(RehabilitationTechnologyListView);
        }

        /// <summary>
        /// Starts from the base set and adds the paths this form reads later: diagnosis state
        /// (RefreshData), record post division and other tasks' dictionaries (task filter),
        /// technology names, the medical examination (ExecCommand) and the responsible post's task
        /// list (Deletebutton_Click).
        /// </summary>
        public override PriteTra.Expression.PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
        {
            PriteTra.Expression.PathsCollection result = base.GetRequiredAttributes(context);

            result.Add(new Path(MKF_DIAGNOSIS_RECORD.sipRecordPost, POST.sipWorker));

            result.Add(new Path(MKF_DIAGNOSIS_RECORD.siaComments));

            result.Add(new Path(MKF_DIAGNOSIS_RECORD.sipRecordPost, RESOURCE.sipDivision, DIVISION.sipPost));

            result.Add(new Path(MKF_DIAGNOSIS_RECORD.sipMkfDiagnosis, MKF_DIAGNOSIS.sicMdkPosts));

            result.Add(new Path(MKF_DIAGNOSIS_RECORD.sipMkfDiagnosis, MKF_DIAGNOSIS.sichMkfDiagnosisState));

            result.Add(new Path(MKF_DIAGNOSIS_RECORD.sipMkfDiagnosis, MKF_DIAGNOSIS.sicRehabilitationTasks, REHABILITATION_TASK.sipRehabilitationTaskDictionary));

            result.Add(new Path(REHABILITATION_TASK.sipRehabilitationTarget, REHABILITATION_TARGET.sipRehabilitationTargetDictionary, REHABILITATION_TARGET_DICTIONARY.siaTargetName));

            result.Add(new Path(REHABILITATION_TASK.sipMkfDiagnosisElement, MKF_DIAGNOSIS_ELEMENT.siaMkf));

            result.Add(new Path(MKF_DIAGNOSIS_RECORD.sipRecordPost, BaseObject.SSDisplayName));

            result.Add(new Path(MKF_DIAGNOSIS_RECORD.sipMedicalExamination));
            
            result.Add(new Path(REHABILITATION_TASK.sipMdkPost, MDK_POST.sicRehabilitationTasks));

            result.Add(new Path(MKF_DIAGNOSIS_RECORD.sipMkfDiagnosis, MKF_DIAGNOSIS.sicRehabilitationTasks, REHABILITATION_TASK.sicRehabilitationTechnologyDictionaryLinks,
                REHABILITATION_TECHNOLOGY_DICTIONARY_LINK.sipRehabilitationTechnologyDictionary, REHABILITATION_TECHNOLOGY_DICTIONARY.siaTechnologyName));

            return result;
        }
        /// <summary>
        /// Limits the read-only decision and the combo filling to the first refresh; the combos
        /// only append items, so a second fill would list every entry twice. Later calls, such as
        /// after Addbutton_Click, only run the base refresh.
        /// </summary>
        private bool firstRefresh = true;
        public override void RefreshData()
        {
            base.RefreshData();
            
            if (firstRefresh)
            {
                internalRefresh = true;

                // A diagnosis state above 4 locks the form regardless of user: state 5 makes it
                // read-only, state 4 goes on to the examination and post checks.
                if (RehabilitationTask.MkfDiagnosis.MkfDiagnosisState.Value > 4)
                {
                    SetReadOnly(this, true);
                }
                else
                {
                    // With an examination present, a non-system doctor keeps edit rights only when
                    // both CurrentPost and the examination's Post equal the task's RecordPost; any
                    // mismatch or a null CurrentPost locks the form.
                    if (Examination != null)
                    {
                        if (!IsSystemDoctor)
                        {
                            if (CurrentPost == null || (CurrentPost != null && !BaseObject.Equals(CurrentPost, RehabilitationTask.RecordPost)))
                            {
                                SetReadOnly(this, true);
                            }
                            else if (!BaseObject.Equals(Examination.Post, RehabilitationTask.RecordPost))
                            {
                                SetReadOnly(this, true);
                            }
                        }
                    }
                    else
                    {
                        SetReadOnly(this, true);
                    }
                }

                // Runs while internalRefresh is still true, so filling and preselecting the combos
                // does not mark the form dirty.
                RefreshNoDbcControls();

                firstRefresh = false;
                internalRefresh = false;

                // A new task that already carries an MKF domain keeps it: the domain combo is
                // disabled so the domain cannot be changed or cleared.
                if (RehabilitationTask.IsNew)
                {
                    if (RehabilitationTask.MkfDiagnosisElement != null)
                    {
                        DomencomboBox.Enabled = false;
                    }
                }
            }
        }

        /// <summary>
        /// Walks the control tree recursively from the given control; data controls get
        /// ForceReadOnly, any other control is disabled, and the loop then applies the same rule to
        /// each child.
        /// </summary>
        private void SetReadOnly(Control control, bool onlyRead)
        {
            if (control is IDataControl)
            {
                ((IDataControl)control).ForceReadOnly = onlyRead;
            }
            else
            {
                control.Enabled = !onlyRead;
            }
            foreach (Control subControl in control.Controls)
            {
                SetReadOnly(subControl, onlyRead);
            }
        }

        /// <summary>
        /// Each combo gets a "Не выбрано" item with a null tag at index 0, then one item per target
        /// or domain of the diagnosis; the item whose object equals the task's current link is
        /// selected, else index 0. With three targets and the task linked to the second, index 2 is
        /// selected.
        /// </summary>
        private void RefreshNoDbcControls()
        {
            ComboItem selectedItem = null;

            ComboItem comboItem = null;

            comboItem = new ComboItem("Не выбрано", null);
            RehabilitationTargetComboBox.Items.Add(comboItem);

            foreach (REHABILITATION_TARGET target in RehabilitationTask.MkfDiagnosis.RehabilitationTargets)
            {
                comboItem = new ComboItem(target.RehabilitationTargetDictionary.TargetName.Value, target);
                RehabilitationTargetComboBox.Items.Add(comboItem);

                if (RehabilitationTask.RehabilitationTarget != null && BaseObject.Equals(RehabilitationTask.RehabilitationTarget, target))
                {
                    selectedItem = comboItem;
                }
            }

            if (selectedItem != null)
            {
                RehabilitationTargetComboBox.SelectedItem = selectedItem;
            }
            else
            {
                RehabilitationTargetComboBox.SelectedIndex = 0;
            }
            RehabilitationTargetComboBox.Refresh();

            selectedItem = null;

            comboItem = new ComboItem("Не выбрано", null);
            DomencomboBox.Items.Add(comboItem);

            foreach (MKF_DIAGNOSIS_ELEMENT diag in RehabilitationTask.MkfDiagnosis.MkfDiagnosisElements)
            {
                // The item text is the element's Mkf value followed by its Specification in
                // parentheses, and the tag carries the element itself for the change handler.
                comboItem = new ComboItem(diag.Mkf.Value + " (" + diag.Specification.Value + ")", diag);

                if (RehabilitationTask.MkfDiagnosisElement != null && BaseObject.Equals(RehabilitationTask.MkfDiagnosisElement, diag))
                {
                    selectedItem = comboItem;
                }
                DomencomboBox.Items.Add(comboItem);
            }

            if (selectedItem != null)
            {
                DomencomboBox.SelectedItem = selectedItem;
            }
            else
            {
                DomencomboBox.SelectedIndex = 0;
            }
            DomencomboBox.Refresh();
        }

        /// <summary>
        /// Rebuilds the hidden filter every time the dictionary picker opens: it keeps entries of
        /// the record post's division and adds a criterion flagged true on the ID of each
        /// dictionary already used by any task of the same diagnosis, this task included.
        /// </summary>
        private void RehabilitationTaskDictionaryRaldaViaLinkBox_OnSelecting(object sender, EventArgs e)
        {
            Criteria criteria = new Criteria();
            criteria.Add(new Criterion(REHABILITATION_TASK_DICTIONARY.sipDivision, new BaseObjectOperand(RehabilitationTask.RecordPost.Division, null)));

            foreach (REHABILITATION_TASK task in RehabilitationTask.MkfDiagnosis.RehabilitationTasks)
            {
                if (task.RehabilitationTaskDictionary != null)
                {
                    criteria.Add(new Criterion(REHABILITATION_TASK_DICTIONARY.siaRehabilitationTaskDictionaryID,
                            new ConstOperand(task.RehabilitationTaskDictionary.RehabilitationTaskDictionaryID.Value), true));
                }
            }
            RehabilitationTaskDictionaryRaldaViaLinkBox.HiddenFilter = criteria;
        }

        /// <summary>
        /// A tagged item links the chosen target; the untagged "Не выбрано" item first removes this
        /// task from the current target's task list and then clears the link, so both sides of the
        /// relation are cleared. SetDirty runs in every branch.
        /// </summary>
        private void RehabilitationTargetComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (internalRefresh)
            {
                return;
            }

            if (RehabilitationTargetComboBox.SelectedItem != null)
            {
                ComboItem comboItem = (ComboItem)RehabilitationTargetComboBox.SelectedItem;
                if (comboItem.Tag != null)
                {
                    RehabilitationTask.RehabilitationTarget = comboItem.Tag as REHABILITATION_TARGET;
                }
                else
                {
                    //Если "Не выбрано" удаляем ссылки
                    RehabilitationTask.RehabilitationTarget.RehabilitationTasks.Remove(RehabilitationTask);
                    RehabilitationTask.RehabilitationTarget = null;
                }
            }
            else
            {
                RehabilitationTask.RehabilitationTarget = null;
            }
            SetDirty();
        }


        /// <summary>
        /// Same pattern as the target handler: a tagged item sets the MKF domain; "Не выбрано"
        /// removes this task from the current element's task list and then clears the link; the
        /// form is always marked dirty.
        /// </summary>
        private void DomencomboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (internalRefresh)
            {
                return;
            }

            if (DomencomboBox.SelectedItem != null)
            {
                ComboItem comboItem = (ComboItem)DomencomboBox.SelectedItem;

                if (comboItem.Tag != null)
                {
                    RehabilitationTask.MkfDiagnosisElement = comboItem.Tag as MKF_DIAGNOSIS_ELEMENT;
                }
                else
                {
                    //Если "Не выбрано" удаляем ссылки
                    RehabilitationTask.MkfDiagnosisElement.RehabilitationTasks.Remove(RehabilitationTask);
                    RehabilitationTask.MkfDiagnosisElement = null;
                }
            }
            else
            {
                RehabilitationTask.MkfDiagnosisElement = null;
            }
            SetDirty();
        }

        /// <summary>
        /// Works only while no responsible post is set; the choice is made on a clone in a modal
        /// SelectMdkPostForm, and only if that form was not discarded is the clone merged back with
        /// overwrite, the form marked dirty and refreshed.
        /// </summary>
        private void Addbutton_Click(object sender, EventArgs e)
        {
            if (RehabilitationTask.MdkPost == null)
            {
                var editTask = (REHABILITATION_TASK)RehabilitationTask.Clone();
                var mdkPostForm = new SelectMdkPostForm()
                    {
                        SchemaComponent = UIHelper.GetSchemaComponent(this),
                        Task = editTask
                    };
                OpenFormProcess.Run(mdkPostForm, true);
                if (!mdkPostForm.DiscardData)
                {
                    RehabilitationTask.MergeFrom(editTask, MergeOverwriteMode.Overwrite, null);
                    SetDirty();
                    RefreshData();
                }
            }
        }

        /// <summary>
        /// Remembers the discard flag before the base class decides whether the form may close.
        /// </summary>
        public override bool CanClose(bool discardData)
        {
            this.DiscardData = discardData;
            return base.CanClose(discardData);
        }

        /// <summary>
        /// Loads more data first, then clears the responsible post on a clone: this task is removed
        /// from the post's underlying task list through GetRealList and the clone's link is set to
        /// null. The clone is merged back and the form refreshed only when DiscardData is false.
        /// </summary>
        private void Deletebutton_Click(object sender, EventArgs e)
        {
            NeedMoreData();
            var editTask = (REHABILITATION_TASK)RehabilitationTask.Clone();
            if (editTask.MdkPost != null)
            {
                editTask.MdkPost.RehabilitationTasks.GetRealList().Remove(RehabilitationTask);
                editTask.MdkPost = null;

                if (!DiscardData)
                {
                    RehabilitationTask.MergeFrom(editTask, MergeOverwriteMode.Overwrite, null);
                    SetDirty();
                    RefreshData();
                }
            }            
        }
    }
}
