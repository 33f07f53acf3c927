/*
 * Binds each control on the resource editing form to an attribute path of the edited object and
 * connects it to the form, and removes the tab pages that do not apply to the current ResType.
 * Post-only controls are bound inside ResType == ResourceType.Post branches, room-only controls
 * inside ResType == ResourceType.Room branches, and each branch's else removes the matching tab
 * page, so a type that is neither loses both sets. Attributes of the posts and rooms subtypes are
 * reached through paths that begin with StepAs("AKUZ.POST") or StepAs("AKUZ.ROOM"), while common
 * RESOURCE attributes are bound directly. Lookup boxes also get search paths, fetched attributes
 * and filters, and the collection list views get columns, add/delete link labels and sort orders.
 * Two lookup filters depend on today's date read from LocalConfiguration.GetDateTime().
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using PriteTra.DatabaseClient;
using PriteTra.Common;
using PriteTra.Common.Holders;
using PriteTra.Entities;
using PriteTra.Expression;
using PriteTra.UI;
using AKUZ.Common;
using AKUZ.Entities;
using System.IO;
using EHR.Entities;
using SELSARIA.Entities;
using Path = PriteTra.Expression.Path;

namespace AKUZ.Client
{
    public partial class SpecialistPostForm : AKUZDataForm
    {
        /// <summary>
        /// Runs entirely on ResType, so ResType must already hold its final value when this
        /// override is called; a later change would leave the wrong tabs removed and the wrong
        /// controls connected. Every control follows the same order: give it a data path, configure
        /// search, fetch and filter options, then pass it to Connect.
        /// </summary>
        protected override void CustomInitControls()
        {
            //Пост
            if (ResType == ResourceType.Post)
            {
                // The worker reference lives on the post subtype, so the path first steps to
                // AKUZ.POST before reaching sipWorker. Lookup searches match on clock number or
                // FIO, and the display name and DoctorID of the chosen worker are fetched along
                // with the reference.
                WorkerLinkBox.SetDataPath(
                    new Path(new StepAs("AKUZ.POST"),
                             POST.sipWorker));
                ((LinkBox)WorkerLinkBox).SetSearchPath(
                    new Path(WORKER.siaClockNumber),
                    new Path(WORKER.siaFIO));
                ((LinkBox)WorkerLinkBox).FetchAttributes = new PathsCollection(BaseObject.SSDisplayName);
                ((LinkBox)WorkerLinkBox).FetchAttributes.Add(WORKER.siaDoctorID);
                this.Connect(WorkerLinkBox);
                // Unlike most post fields, the division is a RESOURCE attribute and is bound
                // without the StepAs step. The hidden filter keeps only divisions whose branch
                // belongs to the LpuMain set in LocalConfiguration; the room's division box
                // further down adds active and removal-date checks that this one lacks.
                DivisionLinkBox.SetDataPath(RESOURCE.sipDivision);
                ((LinkBox)DivisionLinkBox).SetSearchPath(
                    new Path(DIVISION.siaCode),
                    new Path(DIVISION.siaName));
                ((LinkBox)DivisionLinkBox).HiddenFilter =
                    new Criterion(
                    new Path(
                    DIVISION.sipBranch,
                    BRANCH.sipLpuMain),
                    new BaseObjectOperand(LocalConfiguration.LpuMain));
                this.Connect(DivisionLinkBox);
                // The post type group is fetched with each selected post type, so it comes back
                // together with the reference itself.
                PostTypeLinkBox.SetDataPath(RESOURCE.sipPostType);
                ((LinkBox)PostTypeLinkBox).FetchAttributes = new PathsCollection(POST_TYPE.sipPostTypeGroup);
                ((LinkBox)PostTypeLinkBox).SetSearchPath(
                    new Path(POST_TYPE.siaCode),
                    new Path(POST_TYPE.siaName));
                this.Connect(PostTypeLinkBox);
                SpecialityLinkBox.SetDataPath(RESOURCE.sipSpeciality);
                ((LinkBox)SpecialityLinkBox).SetSearchPath(
                    new Path(SPECIALITY.siaCode),
                    new Path(SPECIALITY.siaName));
                this.Connect(SpecialityLinkBox);
                // Profile, speciality, post type and resource group record are all plain RESOURCE
                // attributes, bound the same way for posts and, further down, for rooms through
                // separate controls.
                ProfileTextBox.SetDataPath(RESOURCE.siaProfile);
                this.Connect(ProfileTextBox);
                // The lookup list for the resource group record is opened with the "Filter UI"
                // list context, a value the room tab's group box repeats.
                ResourceGroupRecordVcLibLinkBox.SetDataPath(RESOURCE.sipResourceGroupRecord);
                ((LinkBox)ResourceGroupRecordVcLibLinkBox).ListContext = "Filter UI";
                this.Connect(ResourceGroupRecordVcLibLinkBox);
                // Rate, OMS flag, code and medical worker code are scalar fields of the post
                // subtype, each reached through the AKUZ.POST step.
                RateNumBox.SetDataPath(
                    new Path(new StepAs("AKUZ.POST"),
                             POST.siaRate));
                this.Connect(RateNumBox);
                InOms.SetDataPath(
                    new Path(new StepAs("AKUZ.POST"),
                             POST.siaInOms));
                this.Connect(InOms);
                CodeTextBox.SetDataPath(
                    new Path(new StepAs("AKUZ.POST"),
                             POST.siaCode));
                this.Connect(CodeTextBox);
                MedCodeTextBox.SetDataPath(
                    new Path(new StepAs("AKUZ.POST"),
                             POST.siaMedicalWorkerCode));
                this.Connect(MedCodeTextBox);
                // The begin date is bound straight to RESOURCE.siaDateBegin, while the end date is
                // bound through the AKUZ.POST step to RESOURCE.siaDateEnd; both still name
                // RESOURCE attributes.
                DateBeginDateBox.SetDataPath(new Path(RESOURCE.siaDateBegin));
                this.Connect(DateBeginDateBox);
                DateEndDateBox.SetDataPath(
                    new Path(new StepAs("AKUZ.POST"),
                             RESOURCE.siaDateEnd));
                this.Connect(DateEndDateBox);
                EhrRusBo2nf8pt7nLinkBox.SetDataPath(
                    new Path(new StepAs("AKUZ.POST"),
                        POST.sipEhrRusBo2nf8pt7n));
                this.Connect(EhrRusBo2nf8pt7nLinkBox);
                MedicalSpecialityLinkBox.SetDataPath(
                    new Path(new StepAs("AKUZ.POST"),
                        POST.sipMedicalSpeciality));
                this.Connect(MedicalSpecialityLinkBox);

                // The V002 profile box gets a preferred filter before it is connected, built just
                // below.
                V002ProfileLinkBox.SetDataPath(
                   new Path(new StepAs("AKUZ.POST"),
                        POST.sipV002Profile));

                // Today's date without its time part is taken once and reused for the V021
                // speciality filter, so both filters compare against the same day even if the
                // clock passes midnight between them.
                DateTime day = LocalConfiguration.GetDateTime().Date;
                Criteria crits = new Criteria();
                // An entry qualifies only when it has begun on or before today; with the end-date
                // group added below, the filter keeps entries current today.
                Criterion crit = new Criterion(V002_PROFILE.siaDateBegin, new ConstOperand(day), CriterionOperator.LessOrEqual);
                crits.Add(crit);
                // The inner group is built with ConditionType.Or, so either end-date condition
                // alone satisfies it. For example, an entry whose end date is today passes the
                // first criterion, one with no end date passes the second, and one that ended the
                // day before today fails both and is left out.
                Criteria oCrit = new Criteria(ConditionType.Or);
                oCrit.Add(new Criterion(V002_PROFILE.siaDateEnd, new ConstOperand(day), CriterionOperator.GreaterOrEqual));
                // A Null operand matches entries that have no end date at all, which are treated
                // as open-ended.
                oCrit.Add(new Criterion(V002_PROFILE.siaDateEnd, new Null()));
                crits.Add(oCrit);

                ((LinkBox)V002ProfileLinkBox).PreferredFilter = crits;
                // Connected only after PreferredFilter is assigned, so the box already carries its
                // filter at the moment it is connected.
                this.Connect(V002ProfileLinkBox);

                ConsultationTypeLinkBox.SetDataPath(
                    new Path(new StepAs("AKUZ.POST"),
                        POST.sipEhrRusCncm76clke));
                this.Connect(ConsultationTypeLinkBox);

                EhrRusIq1cpdehrkVCLibLinkBox.SetDataPath(
                    new Path(new StepAs("AKUZ.POST"),
                        POST.sipEhrRusIq1cpdehrk));
                this.Connect(EhrRusIq1cpdehrkVCLibLinkBox);

                // The V021 speciality box repeats the V002 date filter, against V021_SPECIALITY's
                // own begin and end dates.
                V021SpecLinkBox.SetDataPath(
                    new Path(new StepAs("AKUZ.POST"),
                        POST.sipV021Speciality));

                // New Criteria objects are created instead of clearing the old ones, because the
                // previous instances are still held as the V002 box's PreferredFilter; clearing
                // them would change that filter too.
                crits = new Criteria();
                crit = new Criterion(V021_SPECIALITY.siaDateBegin, new ConstOperand(day), CriterionOperator.LessOrEqual);
                crits.Add(crit);
                oCrit = new Criteria(ConditionType.Or);
                oCrit.Add(new Criterion(V021_SPECIALITY.siaDateEnd, new ConstOperand(day), CriterionOperator.GreaterOrEqual));
                oCrit.Add(new Criterion(V021_SPECIALITY.siaDateEnd, new Null()));
                crits.Add(oCrit);

                ((LinkBox)V021SpecLinkBox).PreferredFilter = crits;
                this.Connect(V021SpecLinkBox);

                // The federal_code attribute is fetched with the chosen entry, as the only fetched
                // attribute of this box.
                Uk23amlfl7VcLibLinkBox.SetDataPath(
                    new Path(new StepAs("AKUZ.POST"),
                        POST.sipEhrRusUk23amlfl7));
                ((LinkBox)Uk23amlfl7VcLibLinkBox).FetchAttributes = new PathsCollection(EHR_RUS_UK23AMLFL7.siafederal_code);
                this.Connect(Uk23amlfl7VcLibLinkBox);

                EhrRus7pjsam6gjmLinkBox.SetDataPath(
                    new Path(new StepAs("AKUZ.POST"),
                        POST.sipEhrRus7pjsam6gjm));
                this.Connect(EhrRus7pjsam6gjmLinkBox);

                // The info label on the post tab shows the stringForToolTip text; the room tab's
                // info label below shows the same text.
                toolTip.SetToolTip(InfolabelPost, stringForToolTip);

                SpecialityEhrRusLS9R0Q4VR4vcLibLinkBox.SetDataPath(
                    new Path(new StepAs("AKUZ.POST"),
                             POST.sipEhrRusLS9R0Q4VR4));
                this.Connect(SpecialityEhrRusLS9R0Q4VR4vcLibLinkBox);

                // KSG flag, help type, the D4NAIDHC4G reference and the MchdFssID text are further
                // post subtype fields, each reached through the AKUZ.POST step.
                KSGDdbcCheckBox.SetDataPath(
                    new Path(new StepAs("AKUZ.POST"),
                             POST.siaKsg));
                this.Connect(KSGDdbcCheckBox);

                MOHelpTypeDbcTextBox.SetDataPath(
                    new Path(new StepAs("AKUZ.POST"),
                             POST.siaMOHelpType));
                this.Connect(MOHelpTypeDbcTextBox);

                EhrRusD4NAIDHC4GVcLibLinkBox.SetDataPath(
                    new Path(new StepAs("AKUZ.POST"),
                             POST.sipEhrRusD4NAIDHC4G));
                this.Connect(EhrRusD4NAIDHC4GVcLibLinkBox);

                MchdFssIDDbcTextBox.SetDataPath(
                    new Path(new StepAs("AKUZ.POST"),
                             POST.siaMchdFssID));
                this.Connect(MchdFssIDDbcTextBox);
            }//Пост
            else
            {
                // Any ResType other than Post drops the whole post tab, so none of the post
                // controls configured above are shown or connected.
                ResourceTabControl.TabPages.Remove(PostTabPage);
            }

            //Кабинет
            if (ResType == ResourceType.Room)
            {
                // The room block mirrors the post block with its own controls; room name, post and
                // code come from the rooms subtype through the AKUZ.ROOM step.
                NameTextBox.SetDataPath(
                    new Path(new StepAs("AKUZ.ROOM"),
                             ROOM.siaName));
                this.Connect(NameTextBox);
                // The room's division lookup is stricter than the post's: besides matching the
                // LpuMain of LocalConfiguration, a division must be active, and its branch must
                // either have no removal date or a removal date of today or later. A branch
                // removed the day before today is therefore excluded, while one removed today
                // still appears.
                DivisionLinkBox2.SetDataPath(RESOURCE.sipDivision);
                ((LinkBox)DivisionLinkBox2).SetSearchPath(
                    new Path(DIVISION.siaCode),
                    new Path(DIVISION.siaName));

                ((LinkBox)DivisionLinkBox2).HiddenFilter =
                    new Criteria
                    {
                        new Criterion(
                            new Path(
                                DIVISION.sipBranch,
                                BRANCH.sipLpuMain),
                            new BaseObjectOperand(LocalConfiguration.LpuMain)),
                        new Criterion(
                            new Path(DIVISION.siaIsActive),
                            new ConstOperand(true)),
                        new Criteria(ConditionType.Or)
                        {
                            new Criterion(
                                new Path(
                                    DIVISION.sipBranch,
                                    BRANCH.siaDateRemove),
                                new ConstOperand(null)),
                            new Criterion(
                                new Path(
                                    DIVISION.sipBranch,
                                    BRANCH.siaDateRemove),
                                new ConstOperand(LocalConfiguration.GetDateTime().Date),
                                CriterionOperator.GreaterOrEqual)
                        }
                    };
                // Connected after HiddenFilter is assigned, matching the order used for the post's
                // division box.
                this.Connect(DivisionLinkBox2);
                PostLinkBox.SetDataPath(
                    new Path(new StepAs("AKUZ.ROOM"),
                             ROOM.sipPost));
                this.Connect(PostLinkBox);
                // Post type and speciality on the room tab bind to the same RESOURCE attributes as
                // on the post tab, but these boxes get no search paths or fetched attributes here.
                PostTypeVCLibLinkBox.SetDataPath(RESOURCE.sipPostType);
                this.Connect(PostTypeVCLibLinkBox);
                SpecialityVCLibLinkBox.SetDataPath(RESOURCE.sipSpeciality);
                this.Connect(SpecialityVCLibLinkBox);
                ProfileDbcTextBox.SetDataPath(RESOURCE.siaProfile);
                this.Connect(ProfileDbcTextBox);
                // Uses the same "Filter UI" list context as the group record box on the post tab.
                ResourceGroupRecordLinkBox.SetDataPath(RESOURCE.sipResourceGroupRecord);
                ((LinkBox)ResourceGroupRecordLinkBox).ListContext = "Filter UI";
                this.Connect(ResourceGroupRecordLinkBox);
                CodeDbcTextBox.SetDataPath(
                    new Path(new StepAs("AKUZ.ROOM"),
                             ROOM.siaCode));
                this.Connect(CodeDbcTextBox);

                // Same tooltip text as on the post tab, attached to the room tab's info label.
                toolTip.SetToolTip(InfolabelRoom, stringForToolTip);
                EhrRusEp3fvd4dulVcLibLinkBox.SetDataPath(
                    new Path(new StepAs("AKUZ.ROOM"),
                        ROOM.sipEhrRusEp3fvd4dul));
                this.Connect(EhrRusEp3fvd4dulVcLibLinkBox);
                // Both actuality dates of a room are bound directly to RESOURCE begin and end
                // dates, without the AKUZ.ROOM step.
                ActualFromDateBox.SetDataPath(RESOURCE.siaDateBegin);
                this.Connect(ActualFromDateBox);
                ActualToDateBox.SetDataPath(RESOURCE.siaDateEnd);
                this.Connect(ActualToDateBox);
            }//Кабинет
            else
            {
                // Any ResType other than Room drops the room tab and, with it, the controls
                // configured above.
                ResourceTabControl.TabPages.Remove(RoomTabPage);
            }

            //Список Пользователей ресурса
            if (ResType == ResourceType.Post)
            {
                //Пользователи поста
                UsersListView.SetDataPath(
                    new Path(new StepAs("AKUZ.POST"),
                             POST.sicUsers));
                UsersListView.SetAddButton(addUserLinkLabel);
                UsersListView.SetDelButton(delUserLinkLabel);
                this.Connect(UsersListView);
            }
            else
            {
                // Only posts have a users list, so its tab is removed for every other resource
                // type.
                ResourceTabControl.TabPages.Remove(PostUsersTabPage);
            }
            //Просмотр расписания
            schedulesListView.SetDataPath(
                RESOURCE.sicResourceSchedules);
            //Просмотр расписания
            schedulesListView.Attributes =
                 new PathsList(
                     RESOURCE_SCHEDULE.siaBeginDate,
                     RESOURCE_SCHEDULE.siaEndDate,
                     RESOURCE_SCHEDULE.sichWeekType,
                     RESOURCE_SCHEDULE.sichDayType);
            // The schedule list shows begin date, end date, week type and day type, and is
            // configured for every resource type.
            schedulesListView.SetAddButton(addScheduleLinkLabel);
            schedulesListView.SetDelButton(delScheduleLinkLabel);
            this.Connect(schedulesListView);
            // Only schedules whose end date is on or after the current-date parameter are shown,
            // so finished schedules stay hidden even though they remain in the collection.
            schedulesListView.ViewFilter = new Criterion(
                    RESOURCE_SCHEDULE.siaEndDate,
                    new ParamHolderParam(
                        ParametersHolder.StepCurrentDate),
                    CriterionOperator.GreaterOrEqual);
            // Schedules are ordered by end date ascending, so the one ending soonest comes first.
            schedulesListView.ListViewItemSorter = new VCLibListViewComparer(
                    (OrderBy)RESOURCE_SCHEDULE.siaEndDate.Asc);

            // Non-quota days, permission bits, datamart permission and MKB codes are RESOURCE
            // attributes and are bound for every resource type.
            NonQuotaDaysDbcNumBox.SetDataPath(RESOURCE.siaNonQuotaDays);
            this.Connect(NonQuotaDaysDbcNumBox);

            PermissiondbcBitCheckedListBox.SetDataPath(RESOURCE.sichPermission);
            this.Connect(PermissiondbcBitCheckedListBox);

            // The SP profile combo box, the V015 speciality box and the VMP profile box are bound
            // through the AKUZ.POST step outside any ResType check, so they are bound for rooms as
            // well as posts.
            ProfileSPdbcComboBoxTbl1.SetDataPath(
                new Path(new StepAs("AKUZ.POST"),
                        POST.sichProfileSP));
            this.Connect(ProfileSPdbcComboBoxTbl1);

            V015SpecLinkBox.SetDataPath(new Path(new StepAs("AKUZ.POST"), POST.sipV015Speciality));
            this.Connect(V015SpecLinkBox);

            VmpProfileLinkBox.SetDataPath(
               new Path(new StepAs("AKUZ.POST"),
                        POST.sipEhrRusFmqd3f8d1m));
            this.Connect(VmpProfileLinkBox);

            DatamartPermissionComboBox.SetDataPath(RESOURCE.sichDatamartPermission);
            this.Connect(DatamartPermissionComboBox);

            MkbCodesTextBox.SetDataPath(RESOURCE.siaMkbCodes);
            this.Connect(MkbCodesTextBox);

            // Each group branch link row displays the name of the linked group branch, reached
            // through the sipGroupBranch reference.
            GroupBranchVcLibListView.SetDataPath(RESOURCE.sicGroupBranchResources);
            GroupBranchVcLibListView.Attributes =
                 new PathsList(
                     new Path(
                         GROUP_BRANCH_RESOURCE.sipGroupBranch,
                         GROUP_BRANCH.siaName));
            GroupBranchVcLibListView.SetAddButton(AddGroupBranchLinkLabel);
            GroupBranchVcLibListView.SetDelButton(DelGroupBranchLinkLabel);
            // Rows are sorted by that same group branch name ascending.
            GroupBranchVcLibListView.ListViewItemSorter = new VCLibListViewComparer(
                    (OrderBy)new Path(GROUP_BRANCH_RESOURCE.sipGroupBranch,
                         GROUP_BRANCH.siaName).Asc);
            this.Connect(GroupBranchVcLibListView);
            // DeleteWithoutConfirming and SmallImageList are set after Connect, here and on the
            // services, rooms and posts lists alike.
            GroupBranchVcLibListView.DeleteWithoutConfirming = false;
            GroupBranchVcLibListView.SmallImageList = null;

            // The services list gets no column list or sorter here; it only gets its buttons and
            // the "resource" form context.
            ServicesAkuzListView.SetDataPath(
                RESOURCE.sicResourceServices);
            ServicesAkuzListView.SetAddButton(AddServiceLinkLabel);
            ServicesAkuzListView.SetDelButton(DelServiceLinkLabel);
            this.Connect(ServicesAkuzListView);
            ServicesAkuzListView.DeleteWithoutConfirming = false;
            ServicesAkuzListView.SmallImageList = null;
            ServicesAkuzListView.FormContext = "resource";

            // Only posts list their rooms; each row shows the room's code and name and is sorted
            // by room code ascending.
            if (ResType == ResourceType.Post)
            {
                PostRoomAkuzListView.SetDataPath(
                    new Path(new StepAs("AKUZ.POST"),
                             POST.sicPostRooms));
                PostRoomAkuzListView.Attributes =
                     new PathsList(
                         new Path(
                             POST_ROOM.sipRoom,
                             ROOM.siaCode),
                         new Path(
                             POST_ROOM.sipRoom,
                             ROOM.siaName));
                PostRoomAkuzListView.SetAddButton(AddRoomLinkLabel);
                PostRoomAkuzListView.SetDelButton(DelRoomLinkLabel);
                PostRoomAkuzListView.ListViewItemSorter = new VCLibListViewComparer(
                    (OrderBy)new Path(POST_ROOM.sipRoom, ROOM.siaCode).Asc);
                this.Connect(PostRoomAkuzListView);
                PostRoomAkuzListView.DeleteWithoutConfirming = false;
                PostRoomAkuzListView.SmallImageList = null;
            }
            else
            {
                // Without the Post type the rooms tab is removed, so the rooms list is never
                // bound.
                ResourceTabControl.TabPages.Remove(RoomsTabPage);
            }

            if (ResType == ResourceType.Room)
            {
                // Rooms list their posts through the same POST_ROOM link type seen from the other
                // side, via ROOM.sicPostRooms.
                PostsListView.SetDataPath(
                    new Path(new StepAs("AKUZ.ROOM"),
                             ROOM.sicPostRooms));
                // Columns show the post's code, its display name and its division's display name,
                // and rows are sorted by post code.
                PostsListView.Attributes =
                     new PathsList(
                         new Path(POST_ROOM.sipPost, POST.siaCode),
                         new Path(POST_ROOM.sipPost, Step.SSDisplayName),
                         new Path(POST_ROOM.sipPost, POST.sipDivision, Step.SSDisplayName)
                         );
                PostsListView.SetAddButton(AddPostLinkLabel);
                PostsListView.SetDelButton(DelPostLinkLabel);
                PostsListView.ListViewItemSorter = new VCLibListViewComparer(
                (OrderBy)new Path(POST_ROOM.sipPost, POST.siaCode).Asc);
                this.Connect(PostsListView);
                PostsListView.DeleteWithoutConfirming = false;
                PostsListView.SmallImageList = null;
            }
            else
            {
                ResourceTabControl.TabPages.Remove(PostsTabPage);
            }

            // The directions tab is kept only for posts and only when the DLOAccessMode setting of
            // LocalConfiguration.LpuSettings equals 2; any other value, or any non-post resource,
            // removes it.
            if (ResType == ResourceType.Post && LocalConfiguration.LpuSettings.DLOAccessMode.Value == 2)
            {
                DirectionForInclusionDbcListView.SetDataPath(
                    new Path(new StepAs("AKUZ.POST"),
                        POST.sicDloAccessedPostsDirections));
                // Opens entries with the "Form_ReadOnly" form context, and no add or delete
                // buttons are attached to this list.
                DirectionForInclusionDbcListView.FormContext = "Form_ReadOnly";
                DirectionForInclusionDbcListView.Attributes =
                  new PathsList(
                     DLO_ACCESSED_POSTS_DIRECTION.siaCreateDateTime,
                     DLO_ACCESSED_POSTS_DIRECTION.siaPostCode,
                     DLO_ACCESSED_POSTS_DIRECTION.siaLastName,
                     DLO_ACCESSED_POSTS_DIRECTION.siaFirstName,
                     DLO_ACCESSED_POSTS_DIRECTION.siaFatherName,
                     DLO_ACCESSED_POSTS_DIRECTION.siaExpulsionDate,
                     DLO_ACCESSED_POSTS_DIRECTION.sichDirectionState);

                // Sorted by creation date and time descending, so the newest direction is listed
                // first.
                DirectionForInclusionDbcListView.ListViewItemSorter = new VCLibListViewComparer(
                        (OrderBy)new Path(DLO_ACCESSED_POSTS_DIRECTION.siaCreateDateTime).Desc);
                this.Connect(DirectionForInclusionDbcListView);
            }
            else
            {
                ResourceTabControl.TabPages.Remove(DirectionTabPage);
            }
            // Exchange point links are shown for every resource type, with the point's name and
            // code as columns and sorting by name ascending.
            ExchangePointsListView.SetDataPath(
                RESOURCE.sicResourceExchangePointLinks);
            ExchangePointsListView.Attributes =
                new PathsList(
                    new Path(
                        RESOURCE_EXCHANGE_POINT_LINK.sipPointExchangeClinicaldocument,
                        POINT_EXCHANGE_CLINICALDOCUMENT.siaName),
                    new Path(
                        RESOURCE_EXCHANGE_POINT_LINK.sipPointExchangeClinicaldocument,
                        POINT_EXCHANGE_CLINICALDOCUMENT.siaCode));
            ExchangePointsListView.SetAddButton(AddExchangePointLinkLabel);
            ExchangePointsListView.SetDelButton(DeleteExchangePointLinkLabel);
            ExchangePointsListView.ListViewItemSorter = new VCLibListViewComparer(
                    (OrderBy)new Path(RESOURCE_EXCHANGE_POINT_LINK.sipPointExchangeClinicaldocument,
                        POINT_EXCHANGE_CLINICALDOCUMENT.siaName).Asc);
            this.Connect(ExchangePointsListView);

            // The sign roles tab needs both a post and the UseEmdrIntegrationFeature flag of
            // DoctorClientModule; if either is missing the tab is removed.
            if (ResType == ResourceType.Post &&
                DoctorClientModule.UseEmdrIntegrationFeature)
            {
                PostSignRoleVcLibListView.SetDataPath(
                    new Path(new StepAs("AKUZ.POST"),
                        POST.sicPostSignRoles));
                PostSignRoleVcLibListView.FormContext = "Form_ReadOnly";
                PostSignRoleVcLibListView.SetDelButton(DelPostSignRoleLinkLabel);
                PostSignRoleVcLibListView.SetAddButton(AddPostSignRoleLinkLabel);
                // MultiSelect allows several sign roles to be selected in the list at once.
                PostSignRoleVcLibListView.MultiSelect = true;
                this.Connect(PostSignRoleVcLibListView);
            }
            else
            {
                ResourceTabControl.TabPages.Remove(PostsSignRoleTabPage);
            }

            // Visit plans show year, plan type name, FactV and DateCalcutaleFact columns and get
            // no add or delete buttons or sorter.
            VisitPlanListView.SetDataPath(
                RESOURCE.sicResourceVisitPlans);
            VisitPlanListView.Attributes =
                 new PathsList(
                     RESOURCE_VISIT_PLAN.siaYear,
                     new Path(RESOURCE_VISIT_PLAN.sipPlanType, RESOURCE_VISIT_PLAN_TYPE.siaTypeName),
                     RESOURCE_VISIT_PLAN.siaFactV,
                     RESOURCE_VISIT_PLAN.siaDateCalcutaleFact
                     );
            this.Connect(VisitPlanListView);
        }
    }
}
