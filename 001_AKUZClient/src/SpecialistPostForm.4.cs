/*
 * Handles the post form's list and link actions. These cover linking rooms to posts (or posts to a
 * room, depending on the edited resource), opening linked items, finding or creating the
 * prescription-access record, creating add, change and remove registry directions, and linking
 * exchange points. Most list handlers build a hidden filter that excludes objects already linked,
 * open a modal list, and add a new child object to one of the resource's collections. The
 * link-label handlers first call isSavedForm and then DoRefresh, so they always work on a saved,
 * reloaded resource. Creating a direction calls checker, which calls fillingDoctorData to fill the
 * direction before its previous direction is inspected.
 */
using System;
using System.Collections.Generic;
using PriteTra.Expression;
using PriteTra.UI;
using PriteTra.Common;
using PriteTra.Common.UI;
using PriteTra.Processes.UI;
using PriteTra.Common.Fields;
using AKUZ.Entities;
using EHR.Entities;
using System.Windows.Forms;

namespace AKUZ.Client {
    /// <summary>
    /// Базовая форма должностей.
    /// Общие действия для списков кабинетов, создания выписки рецептов и направления в регистр медработников.
    /// </summary>
    public partial class SpecialistPostForm : AKUZDataForm {

        /// <summary>
        /// Обрабатывает добавление кабинета в должность и наоборот в зависимости от вызывающего компонента.
        /// </summary>
        private void PostRoomAkuzListView_OnAdd(object sender, DbcListViewCancelEventArgs e) {
            // One handler serves both list views. When the form edits a POST it offers rooms; when
            // it edits a ROOM it offers posts. For any other resource nothing happens.
            POST post = Resource as POST;
            if (post != null) {
                StandardListFormParameters parameters = new StandardListFormParameters();
                parameters.Entity = "AKUZ.ROOM";
                parameters.AutoSelectNewObject = true;
                parameters.Caption = "Выберите кабинет";
                // Fetch attributes come from what the room list view requires under its data path,
                // narrowed to the room part of a POST_ROOM, so the chosen room arrives with the
                // columns the list shows.
                parameters.FetchAttributes = PostRoomAkuzListView.GetRequiredAttributes(null).
                    GetCollection(PostRoomAkuzListView.DataPath).
                    GetCollection(POST_ROOM.sipRoom);
                parameters.SaveListState = false;
                // The preferred filter starts the list on the current branch, while the hidden
                // filter below limits choices to LocalConfiguration.LpuMain.
                parameters.PreferedFilterLexem = new Criterion(
                    new Path(RESOURCE.sipDivision, DIVISION.sipBranch),
                    new BaseObjectOperand(LocalConfiguration.Branch));

                Criteria filter = new Criteria(); 
                filter.Add(new Criterion(new Path(RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.sipLpuMain),
                    new BaseObjectOperand(LocalConfiguration.LpuMain)));

                //предотвращает добавление одного и того же кабинета в одну должность
                if (post.PostRooms.Count > 0) {
                    // Example: with rooms keyed 10 and 12 already linked, the hidden filter gains
                    // resource ID NOT IN (10, 12), so the same room cannot be linked twice. When
                    // no rooms are linked the criterion is skipped.
                    LexemList roomList = new LexemList(post.PostRooms.Count);
                    foreach (POST_ROOM postRoom in post.PostRooms) {
                        roomList.Add(new ConstOperand(postRoom.Room.PrimaryKey));
                    }
                    filter.Add(new Criterion(new Path(RESOURCE.siaResourceID), roomList, CriterionOperator.NotIn, true));
                }
                parameters.HiddenFilterLexem = filter;

                // A null result, when the dialog is cancelled or the selection is not a ROOM, adds
                // nothing.
                ROOM room = OpenListProcess.OpenListModal(parameters) as ROOM;
                if (room != null) {
                    // The new link is created as a child of the post's collection and returned
                    // through e.DataObjects so the list view shows it.
                    POST_ROOM postRoom = (POST_ROOM)post.PostRooms.AddNewChild();
                    postRoom.Room = room;
                    e.DataObjects.Add(postRoom);
                }
            } else {
                ROOM room = Resource as ROOM;
                if (room != null) {
                    StandardListFormParameters parameters = new StandardListFormParameters();
                    parameters.Entity = "AKUZ.POST";
                    parameters.AutoSelectNewObject = true;
                    parameters.Caption = "Выберите должность";
                    // Mirrors the room branch: attributes come from PostsListView, narrowed to the
                    // post part of POST_ROOM.
                    parameters.FetchAttributes = PostsListView.
                        GetRequiredAttributes(null).
                        GetCollection(PostsListView.DataPath).
                        GetCollection(POST_ROOM.sipPost);
                    parameters.SaveListState = false;
                    parameters.PreferedFilterLexem = new Criterion(
                        new Path(RESOURCE.sipDivision, DIVISION.sipBranch),
                        new BaseObjectOperand(LocalConfiguration.Branch));

                    Criteria filter = new Criteria();
                    filter.Add(new Criterion(new Path(RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.sipLpuMain),
                        new BaseObjectOperand(LocalConfiguration.LpuMain)));

                    //предотвращает добавление дважды одной и той же должности в один кабинет
                    if (room.PostRooms.Count > 0) {
                        // Posts already linked to this room are excluded by primary key, the same
                        // way rooms are excluded above.
                        LexemList postList = new LexemList(room.PostRooms.Count);
                        foreach (POST_ROOM roomPost in room.PostRooms) {
                            postList.Add(new ConstOperand(roomPost.Post.PrimaryKey));
                        }
                        filter.Add(new Criterion(new Path(RESOURCE.siaResourceID), postList, CriterionOperator.NotIn, true));
                    }
                    parameters.HiddenFilterLexem = filter;

                    POST _post = OpenListProcess.OpenListModal(parameters) as POST;
                    if (_post != null) {
                        // This time the link is added to the room's collection, with the chosen
                        // post set on it.
                        POST_ROOM postRoom = (POST_ROOM)room.PostRooms.AddNewChild();
                        postRoom.Post = _post;
                        e.DataObjects.Add(postRoom);
                    }
                }
            }
        }

        /// <summary>
        /// Обрабатывает открытие элементов списков кабинетов и должностей для редактирования.
        /// </summary>
        private void PostRoomAkuzListView_OnOpen(object sender, DbcListViewCancelEventArgs e) {
            // The sender tells which list was used; a sender matching neither list does nothing.
            if (sender == PostRoomAkuzListView) {
                POST_ROOM post_room = (POST_ROOM)(PostRoomAkuzListView.SelectedObject);
                // A clone of the linked room is opened modally with the list's form context and
                // the room path. Only a non-null result puts the link row into e.DataObjects.
                ROOM _room = (ROOM)OpenFormProcess.Run(post_room.Room.Clone(), true, PostRoomAkuzListView.FormContext, this,
                new Path(PostRoomAkuzListView.DataPath, POST_ROOM.sipRoom));
                if (_room != null) {
                    e.DataObjects.Add(post_room);
                }
            } else if (sender == PostsListView) {
                // Same flow for the post list, using the post of the selected link.
                POST post = (POST)OpenFormProcess.Run(((POST_ROOM)(PostsListView.SelectedObject)).Post.Clone(),
                true, PostsListView.FormContext, this,
                new Path(PostsListView.DataPath, POST_ROOM.sipPost));
                if (post != null) {
                    e.DataObjects.Add((POST_ROOM)(PostsListView.SelectedObject));
                }
            }
        }

        /// <summary>
        /// Запускает поиск в БД выписки рецептов с указанным кодом должности, специальностью из 
        /// поля Специальность, кодом ЛПУ.
        /// Если найден, открывает форму просмотра для редатирования, в противном случае предлагает 
        /// добавить.
        /// </summary>
        private void DLOAccessLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
            // Stops unless the form is saved, either already or after the user agrees to save it.
            if (!isSavedForm()) return;

            // Reloads the resource first. Without a division or a post code no search key can be
            // built, so the handler ends silently.
            base.DoRefresh();
            if (Resource.Division == null || ((POST)Resource).Code.IsEmpty)
                return;

            // All conditions are ANDed: the same LpuMain ID, the composed post code, and the
            // speciality subgroup.
            Criteria filter = new Criteria(ConditionType.And);
            filter.Add(new Criterion(new Path(DLO_ACCESSED_POSTS.sipLpuMain),
            new ConstOperand(Resource.Division.Branch.LpuMain.LpuID.Value)));
            // The post-code key is a prefix plus the post's code: the branch code when the branch
            // has LpuSettings, otherwise the LpuMain code. Example: prefix "0101" and post code
            // "15" give "010115".
            if (Resource.Division.Branch.LpuSettings == null)
                filter.Add(new Criterion(new Path(DLO_ACCESSED_POSTS.siaPostCode), new ConstOperand(Resource.Division.Branch.LpuMain.Code.Value + ((POST)Resource).Code.Value)));
            else
                filter.Add(new Criterion(new Path(DLO_ACCESSED_POSTS.siaPostCode), new ConstOperand(Resource.Division.Branch.BranchCode.Value + ((POST)Resource).Code.Value)));
            // The OR subgroup accepts a record with the resource's speciality, or one matching an
            // AKUZ.SPECIALITY operand built with null values.
            Criteria subfilter = new Criteria(ConditionType.Or);
            subfilter.Add(new Criterion(new Path(DLO_ACCESSED_POSTS.sipSpeciality), new BaseObjectOperand(Resource.Speciality)));
            subfilter.Add(new Criterion(new Path(DLO_ACCESSED_POSTS.sipSpeciality), new BaseObjectOperand("AKUZ.SPECIALITY", null, null)));
            filter.Add(subfilter);

            Query query = new Query("AKUZ.DLO_ACCESSED_POSTS", filter);
            // Only the first match is used, so one row is enough.
            query.Top = 1;

            QueryResult qr = query.Run();
            DLO_ACCESSED_POSTS dap = null;

            // DLO does not contain post with such code and speciality
            if (qr.Count == 0) {
                // Only access mode 1 lets the user add the post to the register. Any other mode
                // just shows the message and stops.
                if (LocalConfiguration.LpuSettings.DLOAccessMode.Value != 1) {
                    MessageBox.Show("Врач не входит в регистр медицинских работников, имеющих право на выписку рецептов.", "Право на выписку рецептов",
                    MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
                if (MessageBox.Show("Врач не входит в регистр медицинских работников, имеющих право на выписку рецептов. Включить?",
                "Право на выписку рецептов", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                    return;

                // The clone is fetched with the worker, division, type, speciality and EHR fields
                // that the new record is filled from.
                POST post = (POST)Resource.Clone();
                post.FetchAttributes = new PathsCollection();
                post.FetchAttributes.Add(POST.siaCode);
                post.FetchAttributes.Add(RESOURCE.siaDateBegin);
                post.FetchAttributes.Add(new Path(RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.sipLpuMain, BaseObject.SSDisplayName));
                post.FetchAttributes.Add(new Path(POST.sipWorker, WORKER.siaCategory));
                post.FetchAttributes.Add(new Path(POST.sipWorker, WORKER.siaLastName));
                post.FetchAttributes.Add(new Path(POST.sipWorker, WORKER.siaFirstName));
                post.FetchAttributes.Add(new Path(POST.sipWorker, WORKER.siaFatherName));
                post.FetchAttributes.Add(new Path(POST.sipWorker, WORKER.siaSnils));
                post.FetchAttributes.Add(new Path(RESOURCE.sipPostType, BaseObject.SSDisplayName));
                post.FetchAttributes.Add(new Path(RESOURCE.sipSpeciality, BaseObject.SSDisplayName));
                post.FetchAttributes.Add(new Path(POST.sipEhrRus7pjsam6gjm, EHR_RUS_7PJSAM6GJM.siaIdEHR));
                post.Fetch(false);

                // The post code is composed with the same prefix rule as the search filter, so it
                // matches the key searched above.
                dap = DLO_ACCESSED_POSTS.GetInstance(true, null);
                if (Resource.Division.Branch.LpuSettings != null)
                    dap.PostCode.Value = Resource.Division.Branch.BranchCode.Value + post.Code.Value;
                else
                    dap.PostCode.Value = Resource.Division.Branch.LpuMain.Code.Value + post.Code.Value;
                dap.LpuMain = post.Division.Branch.LpuMain;
                dap.LastName.Value = post.Worker.LastName.Value;
                dap.FirstName.Value = post.Worker.FirstName.Value;
                dap.FatherName.Value = post.Worker.FatherName.Value;
                // The update date and the access begin date both take today's date from
                // LocalConfiguration, without time.
                dap.UpdateInfoDate.Value = LocalConfiguration.GetDateTime().Date;
                dap.BeginAccessDate.Value = dap.UpdateInfoDate.Value;
                dap.PostType = (POST_TYPE)post.PostType;
                dap.EhrRus7pjsam6gjm = post.EhrRus7pjsam6gjm;
                dap.Speciality = (SPECIALITY)post.Speciality;
                dap.BeginWorkDate.Value = post.DateBegin.Value;
                Int32 tempint;
                // Category is parsed as an integer: "3" gives 3, while a null or non-numeric value
                // such as "II" gives 0.
                dap.Category.Value = !post.Worker.Category.IsNull && Int32.TryParse(post.Worker.Category.Value, out tempint) ? tempint : 0;
                // SNILS is copied only when the worker's field object exists; otherwise null is
                // stored.
                dap.Snils.Value = post.Worker.Snils == null ? null : post.Worker.Snils.Value;
            } else {
                // An existing record is opened as found, without changes.
                dap = (DLO_ACCESSED_POSTS)qr[0];
            }

            // The same form opens for a found record and for a new one; its result is not used.
            OpenFormProcess.Run(dap, true, "route_to_registry", (PathsCollection)null);  // Start script is different for add form

            return;
        }

        /// <summary>
        /// Creates a registry direction whose type comes from the clicked label: AddLabel gives 0,
        /// ChangeLabel 1, RemoveLabel 2.
        /// </summary>
        private void Label_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
            if (!isSavedForm()) return;

            base.DoRefresh();
            DLO_ACCESSED_POSTS_DIRECTION dfidap = DLO_ACCESSED_POSTS_DIRECTION.GetInstance(true, null);
            // If the sender is none of the three labels, the type stays unset and checker is not
            // run.
            var inputCheck = true;
            if (sender == AddLabel) {
                dfidap.DirectionType.Value = 0;
            } else if (sender == RemoveLabel) {
                dfidap.DirectionType.Value = 2;
            } else if (sender == ChangeLabel) {
                dfidap.DirectionType.Value = 1;
            } else { inputCheck = false; }
            // checker returns true when the direction must not be created, and the handler stops
            // in that case.
            if (inputCheck && checker(dfidap)) return;

            // The filled direction is opened modally. A non-null result is added to the post's
            // directions, the form is marked dirty and the direction list is refreshed.
            dfidap = OpenFormProcess.Run(dfidap, true, "route_to_registry", this, null) as DLO_ACCESSED_POSTS_DIRECTION;
            if (dfidap != null) {
                ((POST)Resource).DloAccessedPostsDirections.Add(dfidap);
                SetDirty();
                DirectionForInclusionDbcListView.RefreshData();
            }
        }

        /// <summary>
        /// Проверка вводимых параметров переводимого направления.
        /// </summary>
        /// <returns>
        /// Возможен перевод?
        /// </returns>
        private Boolean checker(DLO_ACCESSED_POSTS_DIRECTION dfidap) {
            // Fills the direction first, because the previous direction is read through the
            // direction's attributes once its post is set.
            fillingDoctorData(dfidap);
            // lastDirection is the previous direction reached from the new one; null means the
            // post has none.
            var lastDirection = (DLO_ACCESSED_POSTS_DIRECTION)dfidap.GetAttribute(new Path(DLO_ACCESSED_POSTS_DIRECTION.sipDloAccessedPostsDirection));
            var exitstatus = false;
            if (lastDirection != null) {
                // A previous direction still in state 0 blocks any new one. The type checks below
                // still run, so two warnings can appear.
                if (lastDirection.DirectionState.Value == 0) {
                    MessageBox.Show("Предыдущее направление ещё не обработано.", "Направление", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    exitstatus = true;
                }
                // Each type is checked against the previous type. Add (0) is allowed only after a
                // remove (2), while change (1) and remove (2) are refused right after a remove.
                // Example: previous remove then new add passes; previous add then new add is
                // refused.
                switch (dfidap.DirectionType.Value) {
                    case 0:
                        if (lastDirection.DirectionType.Value != 2)
                        {
                            MessageBox.Show("Направление уже существует.", "Добавление", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            exitstatus = true;
                        }
                        break;
                    case 1:
                        if (lastDirection.DirectionType.Value == 2)
                        {
                            MessageBox.Show("Направление ещё не добавлено.", "Изменение", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            exitstatus = true;
                        }
                        break;
                    default:
                        if (lastDirection.DirectionType.Value == 2)
                        {
                            MessageBox.Show("Нельзя удалить несуществующее направление!", "Удаление", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            exitstatus = true;
                        }
                        break;
                }
            } else if (dfidap.DirectionType.Value != 0) {
                MessageBox.Show("Ни одного направления не найдено.", "Действие невозможно", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                exitstatus = true;
            }
            // true means stop; false lets the caller open the direction.
            return exitstatus;
        }

        /// <returns>
        /// Сохранены ли данные формы?
        /// </returns>
        private Boolean isSavedForm() {
            // Short-circuits: a saved, unchanged resource returns true with no prompt. Otherwise
            // the user is asked, DoSave runs only on Yes, and its result becomes the answer.
            return (!Resource.IsNew && !IsDirty) || ((MessageBox.Show("Данные на форме будут сохранены. Продолжить?", "Сохранение",
            MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes) && DoSave());
        }

        private void fillingDoctorData(DLO_ACCESSED_POSTS_DIRECTION dfidap) {
            var post = (POST)Resource;
            // The fetch list is replaced on the form's own resource, so worker data and existing
            // directions are loaded into it before it is cloned onto the direction.
            post.FetchAttributes = new PathsCollection();
            post.FetchAttributes.Add(new Path(POST.sipWorker, WORKER.siaCategory));
            post.FetchAttributes.Add(new Path(POST.sipWorker, WORKER.siaLastName));
            post.FetchAttributes.Add(new Path(POST.sipWorker, WORKER.siaFirstName));
            post.FetchAttributes.Add(new Path(POST.sipWorker, WORKER.siaFatherName));
            post.FetchAttributes.Add(new Path(POST.sipWorker, WORKER.siaSnils));
            post.FetchAttributes.Add(new Path(POST.sicDloAccessedPostsDirections, DLO_ACCESSED_POSTS_DIRECTION.siaCreateDateTime));
            post.FetchAttributes.Add(new Path(POST.sicDloAccessedPostsDirections, DLO_ACCESSED_POSTS_DIRECTION.sichDirectionType));
            post.FetchAttributes.Add(new Path(POST.sicDloAccessedPostsDirections, DLO_ACCESSED_POSTS_DIRECTION.siaFatherName));
            post.FetchAttributes.Add(new Path(POST.sicDloAccessedPostsDirections, DLO_ACCESSED_POSTS_DIRECTION.siaFirstName));
            post.FetchAttributes.Add(new Path(POST.sicDloAccessedPostsDirections, DLO_ACCESSED_POSTS_DIRECTION.siaLastName));
            post.FetchAttributes.Add(new Path(POST.sicDloAccessedPostsDirections, DLO_ACCESSED_POSTS_DIRECTION.siaPostCode));
            post.FetchAttributes.Add(new Path(POST.sipMedicalSpeciality, DICTIONARY_BASE.siaCode));
            post.Fetch(false);

            dfidap.Post = (POST)post.Clone();
            // Add and change (0, 1) get the current doctor data. Change and remove (1, 2) get the
            // previous direction's data, so a change fills both.
            if (dfidap.DirectionType.Value == 0 || dfidap.DirectionType.Value == 1) {
                dfidap.LpuMain = Resource.Division.Branch.LpuMain;
                // Here the post-code prefix is always the LpuMain code, whereas
                // DLOAccessLinkLabel_LinkClicked uses the branch code when LpuSettings exist.
                dfidap.PostCode.Value = Resource.Division.Branch.LpuMain.Code.Value + post.Code.Value;
                Int32 tempint;
                // Same category parsing as for the access record: a null or non-numeric value
                // gives 0.
                dfidap.Category.Value = !post.Worker.Category.IsNull && Int32.TryParse(post.Worker.Category.Value, out tempint) ? tempint : 0;
                dfidap.LastName.Value = post.Worker.LastName.Value;
                dfidap.FirstName.Value = post.Worker.FirstName.Value;
                dfidap.FatherName.Value = post.Worker.FatherName.Value;
                dfidap.Speciality = (SPECIALITY)Resource.Speciality.Clone();
                dfidap.PostType = (POST_TYPE)post.PostType.Clone();
                dfidap.BeginWorkDate.Value = post.DateBegin.Value;
                dfidap.Snils.Value = post.Worker.Snils.Value;
                // The medical speciality code is copied only when the post has one.
                if (post.MedicalSpeciality != null)
                    dfidap.MedicalSpecialityCode.Value = post.MedicalSpeciality.Code.Value;
            }
            if (dfidap.DirectionType.Value == 2 || dfidap.DirectionType.Value == 1) {
                // The Previous fields record whom the previous direction was for; nothing is
                // filled when there is none.
                var lastDirection = (DLO_ACCESSED_POSTS_DIRECTION)dfidap.GetAttribute(new Path(DLO_ACCESSED_POSTS_DIRECTION.sipDloAccessedPostsDirection));
                if (lastDirection != null) {
                    dfidap.LpuMain = Resource.Division.Branch.LpuMain;
                    // The father name is optional and is copied only when present.
                    if (!lastDirection.FatherName.IsNull)
                        dfidap.PreviousFatherName.Value = lastDirection.FatherName.Value;
                    dfidap.PreviousLastName.Value = lastDirection.LastName.Value;
                    dfidap.PreviousFirstName.Value = lastDirection.FirstName.Value;
                    dfidap.PreviousPostCode.Value = lastDirection.PostCode.Value;
                    // SNILS is set only if still empty. That is the case for a remove, since the
                    // first block runs only for add and change.
                    if (dfidap.Snils.IsEmpty)
                        dfidap.Snils.Value = post.Worker.Snils.Value;
                }
            }
        }

        /// <summary>
        /// Handles exchange points root on add.
        /// </summary>
        private void ExchangePointsListView_OnAdd(object sender, DbcListViewCancelEventArgs e) {
            //Set params for the list
            StandardListFormParameters parameters = new StandardListFormParameters();
            // Opens a multi-select list of exchange points with a filter bar.
            parameters.Entity = "AKUZ.POINT_EXCHANGE_CLINICALDOCUMENT";
            parameters.MultiSelect = true;
            parameters.ShowFilterBar = true;

            //Hidden filter
            Criteria hf = new Criteria(ConditionType.And);
            // Only active exchange points of the resource's LpuMain are offered.
            hf.Add(new Criterion(new Path(POINT_EXCHANGE_CLINICALDOCUMENT.sipLpuMain),
                new BaseObjectOperand(Resource.Division.Branch.LpuMain)));
            hf.Add(new Criterion(new Path(POINT_EXCHANGE_CLINICALDOCUMENT.siaIsActive), new ConstOperand(true)));

            //Sync filter with ResourceExchangePointLinks
            LexemList ll = new LexemList();
            // IDs of already linked exchange points are excluded, so no point is linked twice. The
            // exclusion is skipped when nothing is linked yet.
            foreach (RESOURCE_EXCHANGE_POINT_LINK link in Resource.ResourceExchangePointLinks)
                ll.Add(new ConstOperand(link.PointExchangeClinicaldocument.PointExchangeClinicaldocumentID.Value));
            if (ll.Count > 0)
                hf.Add(new Criterion(new Path(POINT_EXCHANGE_CLINICALDOCUMENT.siaPointExchangeClinicaldocumentID), ll, CriterionOperator.NotIn, true));
            parameters.HiddenFilterLexem = hf;

            //Fetch attributes
            parameters.FetchAttributes = new PathsCollection();
            parameters.FetchAttributes.Add(new Path(POINT_EXCHANGE_CLINICALDOCUMENT.siaName));
            parameters.FetchAttributes.Add(new Path(POINT_EXCHANGE_CLINICALDOCUMENT.siaCode));
            // Each selected point becomes a new link child. The form is marked dirty and the list
            // refreshed only when the dialog returns a result.
            QueryResult qr = OpenListProcess.Run(parameters, true) as QueryResult;
            if (qr != null) {
                foreach (POINT_EXCHANGE_CLINICALDOCUMENT x in qr) {
                    RESOURCE_EXCHANGE_POINT_LINK link = (RESOURCE_EXCHANGE_POINT_LINK)Resource.ResourceExchangePointLinks.AddNewChild();
                    link.PointExchangeClinicaldocument = x;
                }
                SetDirty();
                ExchangePointsListView.RefreshData();
            }
            // The event is marked handled whether or not anything was selected.
            e.Handled = true;
        }

        /// <summary>
        /// Handles exchange points on delete.
        /// </summary>
        private void ExchangePointsListView_OnDel(object sender, DbcListViewCancelEventArgs e) {
            // Each link passed by the list view is removed from the resource's collection. When
            // none is passed, only the handled flag is set.
            if (e.DataObjects.Count > 0) {
                foreach (RESOURCE_EXCHANGE_POINT_LINK x in e.DataObjects)
                    Resource.ResourceExchangePointLinks.Remove(x);
                SetDirty();
                ExchangePointsListView.RefreshData();
            }
            e.Handled = true;
        }
    }
}
