/*
 * Drives an editing form for a resource that is either a POST or a ROOM. RefreshData sets which
 * controls are visible, enabled or read-only, based on the loaded client modules, the form's
 * Context and the resource type, and then hands off to the base refresh. GetRequiredAttributes
 * lists the related data the form needs fetched, and the users picker reuses it for its own fetch
 * list. IsValid normalizes the MkbCodes text and checks that the chosen group record covers the
 * resource's division and speciality. The remaining handlers edit the users, schedules and
 * services lists, filter the division picker and open the holiday plan and schedule forms.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using PriteTra;
using PriteTra.Common;
using PriteTra.UI;
using PriteTra.Expression;
using PriteTra.Client;
using PriteTra.Processes.UI;
using PriteTra.Common.UI;

using AKUZ.Common;
using AKUZ.Entities;
using EHR.Entities;
using VCLib.Entities;


namespace AKUZ.Client
{
    //--------------------------------------------------------------
    public partial class SpecialistPostForm : AKUZDataForm
    //--------------------------------------------------------------
    {
        //--------------------------------------------------------------
        public override void RefreshData()
        //--------------------------------------------------------------
        {
            // The responsible person label is shown whenever the storage module is loaded. Its
            // text is only replaced when the resource is a POST with a responsible person, so
            // otherwise it keeps whatever text it had.
            if (AKUZStorageClientModule.IsLoaded)
            {
                ResponsiblePersonLinkLabel.Visible = true;
                if ((Resource is POST) && (((POST)Resource).ResponsiblePerson != null))
                {
                    ResponsiblePersonLinkLabel.Text = ((POST)Resource).ResponsiblePerson.DisplayName;
                }
            }

            // label21.Tag works as a one-time marker: the first refresh of a ROOM sets it and
            // hides the two controls, and later refreshes skip this block.
            if ((Resource is ROOM) && (label21.Tag==null))
            {
                label21.Tag = new object();
                label21.Hide();
                V015SpecLinkBox.Hide();
            }

            // Only the registry and admin contexts restrict editing here. With the administration
            // module loaded but the registry feature missing or off, only the
            // direction-for-inclusion editing is disabled. Without the administration module but
            // with the registry feature on, the scheduling controls are disabled and the whole
            // form becomes read-only.
            if ((Context == "route_to_registry") || (Context == "admin"))
            {
                if (AdministrationClientModule.IsLoaded())
                {
                    if ((!RouteToRegistryClientModule.IsLoaded()) || (!RouteToRegistryClientModule.registryFeature))
                    {
                        AddLabel.Enabled = false;
                        ChangeLabel.Enabled = false;
                        RemoveLabel.Enabled = false;
                        DLOAccessLinkLabel.Enabled = false;
                        DirectionForInclusionDbcListView.Enabled = false;
                    }
                }
                else if (RouteToRegistryClientModule.IsLoaded() && RouteToRegistryClientModule.registryFeature)
                {
                    AutoGenerateGroupBox.Enabled = false;
                    ResponsiblePersonLinkLabel.Enabled = false;
                    AddGroupRecordButtonPost.Enabled = false;
                    AddGroupRecordButtonRoom.Enabled = false;
                    linkLabAutoGenSchedulers.Enabled = false;
                    AddPostSignRoleLinkLabel.Enabled = false;
                    // This must be set before SetEnabled runs below, because SetEnabled derives
                    // several control states from ForceReadOnly.
                    ForceReadOnly = true;
                }
            }

            if (FRMRClientModule.IsLoaded)
            {
                FRMR_Button.Visible = true;
            }

            // Control states are settled before base.RefreshData, so the base refresh works on
            // controls that are already enabled or disabled.
            SetEnabled();
            SetFrmrButtonState();
            base.RefreshData();
        }
        //--------------------------------------------------------------
        protected void SetEnabled()
        //--------------------------------------------------------------
        {
            // Derives control states from ForceReadOnly, module availability, Context and the
            // resource itself. RefreshData calls it on every refresh.
            workerHolidayPlanLink.Enabled = !ForceReadOnly;
            QuotasLinkLabel.Enabled = (!ForceReadOnly) && QuotaSystemClientModule.IsLoaded;

            NonQuotaDaysDbcNumBox.ForceReadOnly = ForceReadOnly || (!QuotaSystemClientModule.IsLoaded);
            // The worker can be chosen only on a new resource that was not opened from a worker,
            // so a saved resource keeps its worker.
            WorkerLinkBox.ForceReadOnly = (!Resource.IsNew) || (this.Context == "AKUZ.WORKER");
            DivisionLinkBox.ForceReadOnly = (this.Context == "AKUZ.DIVISION");
            // A resource may hold at most four schedules: with 3 the list still allows adding,
            // with 4 it does not. schedulesListView_OnAdded recomputes the same limit from the
            // visible item count.
            schedulesListView.CanAddObjects = Resource.ResourceSchedules.Count < 4;

            // Auto-generation of schedulers needs a resource that has already been saved.
            linkLabAutoGenSchedulers.Enabled = !Resource.IsNew;


            resourceGroupRecordSetEnabled();

            // Direction-for-inclusion and profile editing apply only to POST resources, so a ROOM
            // gets them locked regardless of the earlier settings.
            if (!(Resource is POST))
            {
                DirectionForInclusionDbcListView.ForceReadOnly = true;
                AddLabel.Enabled = false;
                ChangeLabel.Enabled = false;
                RemoveLabel.Enabled = false;
                ProfileSPdbcComboBoxTbl1.ForceReadOnly = true;
            }
        }
        //--------------------------------------------------------------
        public override PriteTra.Expression.PathsCollection GetRequiredAttributes(PriteTra.RequiredAttributeContext context)
        //--------------------------------------------------------------
        {
            // Extends the base fetch list with the group record's division and speciality links,
            // the division's branch and LPU data, and the POST's responsible person and worker
            // names. IsValid and RefreshData read these paths, so they are loaded together with
            // the resource.
            PathsCollection coll = base.GetRequiredAttributes(context);
            coll.Add(new Path(RESOURCE.sipResourceGroupRecord, RESOURCE_GROUP_RECORD.sicResourceGroupRecordDivisionLinks, RESOURCE_GROUP_RECORD_DIVISION_LINK.sipDivision));
            coll.Add(new Path(RESOURCE.sipResourceGroupRecord, RESOURCE_GROUP_RECORD.sicResourceGroupRecordSpecialityLinks, RESOURCE_GROUP_RECORD_SPECIALITY_LINK.sipSpeciality));
            coll.Add(new Path(RESOURCE.sipResourceGroupRecord, RESOURCE_GROUP_RECORD.sipLpuMain));
            coll.Add(RESOURCE.sichAutoGenWeekDay);
            coll.Add(new Path(RESOURCE.sipDivision,DIVISION.sipBranch, BRANCH.sipLpuMain, BaseObject.SSDisplayName));
            coll.Add(new Path(RESOURCE.sipDivision,DIVISION.sipBranch, BRANCH.sipLpuMain, LPU_MAIN.siaCode));
            coll.Add(new Path(RESOURCE.sipDivision,DIVISION.sipBranch,BRANCH.siaBranchCode));
            coll.Add(new Path(RESOURCE.sipDivision,DIVISION.sipBranch,BRANCH.siaToken));
            coll.Add(new Path(RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.silLpuSettings));
            // StepAs("AKUZ.POST") limits this path to resources that are POSTs, because
            // ResponsiblePerson and Worker exist only on that type.
            coll.Add(new Path(new StepAs("AKUZ.POST"), POST.sipResponsiblePerson, BaseObject.SSDisplayName));
            coll.Add(new Path(RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.sipEhrRusBr9ap1s2qb, EHR_RUS_BR9AP1S2QB.siaCodeEHR));
            coll.Add(new Path(RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.sipLpuMain, LPU_MAIN.sipEhrRusMdr308, EHR_RUS_MDR308.siaoid));
            coll.Add(new Path(new StepAs("AKUZ.POST"), POST.sipWorker, WORKER.siaLastName));
            coll.Add(new Path(new StepAs("AKUZ.POST"), POST.sipWorker, WORKER.siaFirstName));
            coll.Add(new Path(new StepAs("AKUZ.POST"), POST.sipWorker, WORKER.siaFatherName));
            return coll;
        }
        //-------------------------------------------------------------
        public override bool IsValid()
        //-------------------------------------------------------------
        {
            bool result = base.IsValid();
            if (result)
            {
                // Normalization runs only when base validation passed and the field holds a
                // user-edited value. It upper-cases the text first, then replaces Cyrillic letters
                // that look like Latin ones with their Latin twins. Example: a typed "а01" with a
                // Cyrillic а becomes Cyrillic "А01" and then Latin "A01".
                if (!Resource.MkbCodes.IsEmpty)
                {
                    if (Resource.MkbCodes.WasEdited)
                    {
                        Resource.MkbCodes.Value = Resource.MkbCodes.Value.ToUpper();
                        Resource.MkbCodes.Value = Resource.MkbCodes.Value.Replace('А', 'A');
                        Resource.MkbCodes.Value = Resource.MkbCodes.Value.Replace('В', 'B');
                        Resource.MkbCodes.Value = Resource.MkbCodes.Value.Replace('С', 'C');
                        Resource.MkbCodes.Value = Resource.MkbCodes.Value.Replace('Е', 'E');
                        Resource.MkbCodes.Value = Resource.MkbCodes.Value.Replace('Н', 'H');
                        Resource.MkbCodes.Value = Resource.MkbCodes.Value.Replace('К', 'K');
                        Resource.MkbCodes.Value = Resource.MkbCodes.Value.Replace('М', 'M');
                        Resource.MkbCodes.Value = Resource.MkbCodes.Value.Replace('О', 'O');
                        Resource.MkbCodes.Value = Resource.MkbCodes.Value.Replace('Р', 'P');
                        Resource.MkbCodes.Value = Resource.MkbCodes.Value.Replace('Т', 'T');
                        Resource.MkbCodes.Value = Resource.MkbCodes.Value.Replace('Х', 'X');
                        Resource.MkbCodes.Value = Resource.MkbCodes.Value.Replace('У', 'Y');
                        // The text box is refreshed so it shows the normalized value instead of
                        // what was typed.
                        MkbCodesTextBox.RefreshData();
                    }
                }
            }

            // This check runs even when base validation already failed, but only when a division,
            // a group record and a speciality are all set. An empty link list on the group record
            // means that side is unrestricted and counts as contained.
            if (Resource.Division != null && Resource.ResourceGroupRecord != null && Resource.Speciality != null)
            {
                bool division_in_grp_rec = true;
                bool spec_in_grp_rec = true;
                if (Resource.ResourceGroupRecord.ResourceGroupRecordDivisionLinks.Count > 0)
                {
                    division_in_grp_rec = false;
                    foreach (RESOURCE_GROUP_RECORD_DIVISION_LINK rec in Resource.ResourceGroupRecord.ResourceGroupRecordDivisionLinks)
                    {
                        // Links are matched by object equality with the resource's division, and
                        // the loop stops at the first match.
                        if (rec.Division == Resource.Division)
                        {
                            division_in_grp_rec = true;
                            break;
                        }
                    }
                }

                if (Resource.ResourceGroupRecord.ResourceGroupRecordSpecialityLinks.Count > 0)
                {
                    spec_in_grp_rec = false;
                    foreach (RESOURCE_GROUP_RECORD_SPECIALITY_LINK link in Resource.ResourceGroupRecord.ResourceGroupRecordSpecialityLinks)
                    {
                        if (link.Speciality == Resource.Speciality)
                        {
                            spec_in_grp_rec = true;
                            break;
                        }
                    }
                }

                string div_message=string.Empty;
                if (!division_in_grp_rec)
                {
                    div_message = string.Format(" не содержит отделения: {0}", Resource.Division.Name.Value);
                }

                string spec_message = string.Empty;
                if (!spec_in_grp_rec)
                {
                    // The " и" joiner is added only when the division message is also present.
                    // With both missing, the text reads "Группа записи:G не содержит отделения: D
                    // и не содержит специальности: S!".
                    spec_message = string.Format("{1} не содержит специальности: {0}", Resource.Speciality.Name.Value, (division_in_grp_rec ? "" : " и"));
                }

                if (!spec_in_grp_rec || !division_in_grp_rec)
                {
                    MessageBox.Show(string.Format("Группа записи:{0}{1}{2}!", Resource.ResourceGroupRecord.Name.Value, div_message, spec_message), "Выберите другую группу записи.", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }

                // A failed group-record check makes the form invalid even if the base validation
                // passed.
                result = division_in_grp_rec && spec_in_grp_rec && result;
            }
            return result;
        }
        //--------------------------------------------------------------
        private void UsersListView_OnAdd(object sender, PriteTra.UI.DbcListViewCancelEventArgs e)
        //--------------------------------------------------------------
        {
            // Users can be attached only to a POST; for any other resource type the handler adds
            // nothing.
            POST Post = Resource as POST;

            if (Post != null)
            {
                StandardListFormParameters slfParams = new StandardListFormParameters();
                slfParams.Entity = "AKUZ.USERS";
                slfParams.AutoSelectNewObject = true;
                // The fetch attributes are taken from this form's own required paths, narrowed to
                // the users list's data path.
                slfParams.FetchAttributes = GetRequiredAttributes(null).GetCollection(UsersListView.DataPath);

                Criteria crit = new Criteria();
                //фильтр: не занятые операторы
                crit.Add(new Criterion(USERS.sipPost, new ConstOperand()));
                //фильтр: операторы присоединенного ЛПУ либо своего
                crit.Add(new Criterion(new Path(USERS.sipBranch, BRANCH.sipLpuMain), new BaseObjectOperand(Resource.Division != null ? Resource.Division.Branch.LpuMain : LocalConfiguration.LpuMain)));
                //фильтр: операторы активные
                crit.Add(new Criterion(new Path(BASE_USERS.siaActive), new ConstOperand(true)));
                // The three criteria are combined as one hidden filter the user cannot change. The
                // LPU comes from the resource's division branch when a division is set, otherwise
                // from the local configuration.
                slfParams.HiddenFilterLexem = crit;
                List<BaseObject> selectedUsers = OpenListProcess.OpenListModalMultiSelect(slfParams);
                // Both sides of the link are set, so the post's Users collection and each user's
                // Post agree. Adding to DataObjects lets the list view show the new rows.
                foreach (USERS userItem in selectedUsers)
                {
                    Post.Users.Add(userItem);
                    userItem.Post = Post;
                    ((PriteTra.UI.DbcListViewEventArgs)e).DataObjects.Add(userItem);
                }
            }
        }
        //--------------------------------------------------------------
        private void UsersListView_OnDel(object sender, PriteTra.UI.DbcListViewCancelEventArgs e)
        //--------------------------------------------------------------
        {
            // Removal asks for confirmation, with "No" as the default button. It then clears both
            // sides of each link, refreshes the list and marks the form dirty so the change is
            // saved.
            POST post = (POST)Resource;
            List<BaseObject> Users = ((PriteTra.UI.DbcListViewEventArgs)e).DataObjects;
            if (Users.Count > 0)
            {
                if (MessageBox.Show(this, "Вы действительно хотите удалить связь?", "Удаление", MessageBoxButtons.YesNo,
                        MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                {
                    foreach (USERS users in Users)
                    {
                        post.Users.Remove(users);
                        users.Post = null;
                    }
                    UsersListView.RefreshData();
                    SetDirty();
                }
            }
        }
        //--------------------------------------------------------------
        private void schedulesListView_OnAdded(object sender, PriteTra.UI.DbcListViewEventArgs e)
        //--------------------------------------------------------------
        {
            try
            {
                // Recomputes the four-schedule limit from the list's current item count after an
                // add, matching the rule in SetEnabled.
                schedulesListView.CanAddObjects = this.schedulesListView.Items.Count < 4;
                schedulesListView.RefreshData();
            }
            catch (Exception ex)
            {
                ExceptionHandler.Catch(ex);
            }
        }
        //--------------------------------------------------------------
        private void schedulestListView_OnDel(object sender, PriteTra.UI.DbcListViewCancelEventArgs e)
        //--------------------------------------------------------------
        {
            // Deletion works only when exactly one schedule is selected and the user confirms. The
            // schedule is taken from the item's Tag and removed from the resource's collection.
            if (this.schedulesListView.SelectedItems.Count == 1 &&
                MessageBox.Show("Вы действительно хотите удалить расписание приема? Все настройки будут удалены!", "Удаление объекта", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
            {
                RESOURCE_SCHEDULE resSch = this.schedulesListView.SelectedItems[0].Tag as RESOURCE_SCHEDULE;
                this.Resource.ResourceSchedules.Remove(resSch);
                schedulesListView.RefreshData();
            }
        }
        //--------------------------------------------------------------
        private void resourceScheduleForm_OnEdited(object sender, EventArgs e)
        //--------------------------------------------------------------
        {
            try
            {
                // Keeps the schedules list in step after a schedule form reports an edit; any
                // exception goes to the shared handler.
                schedulesListView.RefreshData();
            }
            catch (Exception ex)
            {
                ExceptionHandler.Catch(ex);
            }
        }
        //--------------------------------------------------------------
        private void ServicesAkuzListView_OnAdd(object sender, PriteTra.UI.DbcListViewCancelEventArgs e)
        //--------------------------------------------------------------
        {
            // Builds a multi-select picker of medical services and turns each chosen service into
            // a new RESOURCE_SERVICE child of the resource.
            StandardListFormParameters slfParams = new StandardListFormParameters();
            slfParams.Entity = "AKUZ.MEDICAL_SERVICE";
            slfParams.AutoSelectNewObject = true;
            slfParams.MultiSelect = true;
            slfParams.Caption = "Выберите медицинскую услугу";
            slfParams.FetchAttributes = ServicesAkuzListView.GetRequiredAttributes(null).GetCollection(new Path(RESOURCE.sicResourceServices, RESOURCE_SERVICE.sipMedicalService));

            Criteria critInnerBase = new Criteria();

            // The performer LPU may be either empty (an LPU operand with no object) or the local
            // LPU, so these two criteria are ORed.
            Criteria critLPU = new Criteria(ConditionType.Or);
            critLPU.Add(new Criterion(MEDICAL_SERVICE.sipPerformerLpu, new BaseObjectOperand("AKUZ.LPU_MAIN", null, null)));
            critLPU.Add(new Criterion(MEDICAL_SERVICE.sipPerformerLpu, new BaseObjectOperand(LocalConfiguration.LpuMain)));
            critInnerBase.Add(critLPU);

            //фильтр: услуги, действующие на текущую дату. Добавляется еще условие что действует с даты которая больше текущей, а то в список не попадают услуги которые дата действия начинается с завтра
            Criteria critIsActual = new Criteria(ConditionType.Or);
            // The first branch allows services with no end date that begin today or later. The
            // second allows services that end after today and begin today or later. For example, a
            // service starting tomorrow with no end date passes the first branch.
            Criteria crit1 = new Criteria();
            crit1.Add(new Criterion(new Path(MEDICAL_SERVICE.siaDateEnd), new ConstOperand()));
            crit1.Add(new Criterion(new Path(MEDICAL_SERVICE.siaDateBegin), new ConstOperand(LocalConfiguration.GetDateTime().Date), CriterionOperator.GreaterOrEqual));
            critIsActual.Add(crit1);
            Criteria crit2 = new Criteria();
            crit2.Add(new Criterion(new Path(MEDICAL_SERVICE.siaDateEnd), new ConstOperand(LocalConfiguration.GetDateTime().Date), CriterionOperator.Greater));
            crit2.Add(new Criterion(new Path(MEDICAL_SERVICE.siaDateBegin), new ConstOperand(LocalConfiguration.GetDateTime().Date), CriterionOperator.GreaterOrEqual));
            critIsActual.Add(crit2);
            critInnerBase.Add(critIsActual);

            //Исключаем уже имеющиеся
            if (Resource.ResourceServices.Count > 0)
            {
                // The key list is built only when the resource already has services, so no empty
                // list is ever added to the filter. Each entry is the primary key of a service the
                // resource already has.
                LexemList coll = new LexemList(Resource.ResourceServices.Count);
                foreach (RESOURCE_SERVICE res in Resource.ResourceServices)
                {
                    coll.Add(new ConstOperand(res.MedicalService.PrimaryKey));
                }
                critInnerBase.Add(new Criterion(MEDICAL_SERVICE.siaMedicalServiceID, coll, CriterionOperator.Equal, true));
            }

            slfParams.HiddenFilterLexem = critInnerBase;
            List<BaseObject> selectedMedServices = OpenListProcess.OpenListModalMultiSelect(slfParams);
            foreach (MEDICAL_SERVICE medService in selectedMedServices)
            {
                // AddNewChild creates the link inside the resource's collection, and adding it to
                // DataObjects makes the list view display it.
                RESOURCE_SERVICE rs = (RESOURCE_SERVICE)Resource.ResourceServices.AddNewChild();
                rs.MedicalService = medService;
                ((PriteTra.UI.DbcListViewEventArgs)e).DataObjects.Add(rs);
            }
        }
        //--------------------------------------------------------------
        private void DivisionLinkBox_OnSelecting(object sender, EventArgs e)
        //--------------------------------------------------------------
        {
            // The hidden filter is rebuilt every time the picker opens, so "today" in the date
            // check always uses the current configured date.
            Criteria filter = new Criteria();
            // Supervisors and local admins can pick a division anywhere in their LPU; other users
            // only within their own branch.
            if (SupervisorClientModule.IsLoaded || LocalAdminClientModule.IsLoaded)
            {
                filter.Add(new Criterion(new Path(DIVISION.sipBranch, BRANCH.sipLpuMain), new BaseObjectOperand(LocalConfiguration.LpuMain)));
            }
            else
            {
                filter.Add(new Criterion(new Path(DIVISION.sipBranch), new BaseObjectOperand(LocalConfiguration.Branch)));
            }

            filter.Add(new Criterion(new Path(DIVISION.siaIsActive), new ConstOperand(true)));

            //Фильтр на закрытые
            Criteria dateCheck1 = new Criteria(ConditionType.Or);
            dateCheck1.Add(new Criterion(new Path(DIVISION.sipBranch, BRANCH.siaDateRemove), new ConstOperand()));
            dateCheck1.Add(new Criterion(new Path(DIVISION.sipBranch, BRANCH.siaDateRemove), new ConstOperand(LocalConfiguration.GetDateTime().Date), CriterionOperator.Greater));

            filter.Add(dateCheck1);
            DivisionLinkBox.HiddenFilter = filter;
        }
        //--------------------------------------------------------------
        private void workerHolidayPlanLink_Click(object sender, LinkLabelLinkClickedEventArgs e)
        //--------------------------------------------------------------
        {

            // Exactly one of post or room ends up non-null when the resource is one of these
            // types. The holiday plan form needs a saved object; otherwise only the save prompt is
            // shown.
            POST post = Resource is POST ? this.Resource as POST : null;
            ROOM room = Resource is ROOM ? this.Resource as ROOM : null;
            if (post != null)
            {
                if (post.IsNew)
                {
                    MessageBox.Show("Перед добавлением графика отпусков необходимо сохранить форму.", "График отпусков", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else if (post.Division != null && post.Worker != null)
                {
                    // A POST needs both a division and a worker before the form opens; if either
                    // is missing, nothing happens.
                    OpenFormProcess.Create(post, true, "WorkerHolidays").Run();
                }
            }
            if (room != null)
            {
                if (room.IsNew)
                {
                    MessageBox.Show("Перед добавлением графика отпусков необходимо сохранить форму.", "График отпусков", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }

                // A ROOM needs only a division. Both types open the same "WorkerHolidays" form.
                if (room.Division != null)
                {
                    OpenFormProcess.Create(room, true, "WorkerHolidays").Run();
                }
            }
        }
        //--------------------------------------------------------------
        private void schedulesListView_OnOpen(object sender, PriteTra.UI.DbcListViewCancelEventArgs e)
        //--------------------------------------------------------------
        {
            // Only saved schedules open. The form edits a clone, and changes are merged into the
            // listed schedule only when the form returns a schedule, so a null result leaves the
            // original untouched.
            RESOURCE_SCHEDULE SelectedResourceSchedule = schedulesListView.SelectedObject as RESOURCE_SCHEDULE;
            if (SelectedResourceSchedule != null && !SelectedResourceSchedule.IsNew)
            {
                RESOURCE_SCHEDULE RSchedule = (RESOURCE_SCHEDULE)SelectedResourceSchedule.Clone();
                // The list's DataPath and the "quota" form name are passed to the schedule form
                // along with the clone.
                RSchedule = OpenFormProcess.Run(RSchedule, true, "quota", null,schedulesListView.DataPath) as RESOURCE_SCHEDULE;
                if (RSchedule != null)
                {
                    SelectedResourceSchedule.MergeFrom(RSchedule, null);
                    schedulesListView.RefreshData();
                }
            }
        }
    }
}
