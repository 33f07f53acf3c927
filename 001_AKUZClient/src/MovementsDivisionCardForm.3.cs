/*
 * Event handlers and helpers for a division movement card form. They add and delete routes to
 * operation, set the attending doctor from a chamber number, edit reanimation cards, and pick a
 * chamber and bed with checks against the patient. Several handlers change a copy or a new child
 * object and then call SetDirty and a refresh, so saving is left to the form. Bed selection relies
 * on shared state: ChambersChoice and BedsChoice map combo-box indexes to objects, and hospType,
 * genderType, ageType and genders are filled by ChamberPrepare. The selection handlers and
 * IsValidBed then read these fields.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using AKUZ.Entities;
using EHR.Entities;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Expression;
using PriteTra.Processes.UI;
using PriteTra.UI;
using PriteTra.UI.Common;
using VCLib.Reporting;
using VCLib.WinForms.Controls;
using VCLib.Extensions.BaseObject;

namespace AKUZ.Client
{
    public partial class MovementsDivisionCardForm : AKUZDataForm
    {
        /// <summary>
        /// Builds a new route to operation on a clone of the card and merges it back only if the
        /// user confirms the route form. A new or changed card must be saved and refreshed first;
        /// if the user cancels the prompt or DoSave fails, nothing is added.
        /// </summary>
        private void OperationListView_OnAdd(object sender, DbcListViewCancelEventArgs e)
        {
            if (base.DataObjectAtPath.IsNew || this.IsDirty)
            {
                if (MessageBox.Show(this, "Данные формы были изменены, для продолжения необходимо их сохранить.\n\rСохранить данные?", "Сохранение", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.Cancel)
                    return;

                if (!DoSave())
                    return;

                DoRefresh();
            }

            // Sets the fetch list so the emergency event, the MKB code and text of its reception
            // diagnosis, and the card's post are loaded before cloning.
            MovementsDivisionCard.FetchAttributes = new PathsCollection();
            MovementsDivisionCard.FetchAttributes.Add(new Path(new ILexem[] { MOVEMENTS_DIVISION_CARD.sipMovement, MOVEMENT.sipEmergencyEvent }));
            MovementsDivisionCard.FetchAttributes.Add(new Path(new ILexem[] { MOVEMENTS_DIVISION_CARD.sipMovement, MOVEMENT.sipEmergencyEvent, EMERGENCY_EVENT.silReceptionDiagnosis, DIAGNOSIS.siaMkb }));
            MovementsDivisionCard.FetchAttributes.Add(new Path(new ILexem[] { MOVEMENTS_DIVISION_CARD.sipMovement, MOVEMENT.sipEmergencyEvent, EMERGENCY_EVENT.silReceptionDiagnosis, DIAGNOSIS.siaDiagnosis }));
            MovementsDivisionCard.FetchAttributes.Add(new Path(MEDICAL_EPISODE.sipPost));

            MovementsDivisionCard.Fetch(false);
            // The route is built on this clone, so cancelling the route form leaves the card
            // unchanged.
            MOVEMENTS_DIVISION_CARD mdc = MovementsDivisionCard.Clone() as MOVEMENTS_DIVISION_CARD;

            // Creates the route in the clone's apartment, so it belongs with the clone that it is
            // added to.
            ROUTE_TO_OPERATION item = mdc.Apartment.GetInstance("AKUZ.ROUTE_TO_OPERATION", true) as ROUTE_TO_OPERATION;

            mdc.Movement.EmergencyEvent.RouteToOperations.Add(item);
            item.PostingDate.Value = AKUZ.Entities.LocalConfiguration.GetDateTime().Date;
            item.Movement = mdc.Movement;

            // Uses the card's own post when it has one; otherwise it falls back to the post from
            // the local configuration.
            POST post = MovementsDivisionCard.GetAttribute(new Path(MEDICAL_EPISODE.sipPost)) as POST;
            if (post != null)
                item.Post = post;
            else
                item.Post = AKUZ.Entities.LocalConfiguration.CurrentPost;


            if (item.Post != null)
            {
                // Copies the diagnosis from the last examination by that post in this emergency
                // event, if there is one.
                MEDICAL_EXAMINATION lastExamination = MEDICAL_EXAMINATION.GetLastExamination(item.Post, MovementsDivisionCard.Movement.EmergencyEvent);

                if (lastExamination != null)
                {
                    item.Mkb.Value = lastExamination.Mkb.Value;
                    item.Diagnosis.Value = lastExamination.Diagnosis.Value;
                }
            }

            // If no examination supplied an MKB code, both the code and the text are copied from
            // the reception diagnosis.
            if ( item.Mkb.IsNull)
            {
                item.Mkb.Value = MovementsDivisionCard.Movement.GetAttributeAsString(new Path(MOVEMENT.sipEmergencyEvent, EMERGENCY_EVENT.silReceptionDiagnosis, DIAGNOSIS.siaMkb));
                item.Diagnosis.Value = MovementsDivisionCard.Movement.GetAttributeAsString(new Path(MOVEMENT.sipEmergencyEvent, EMERGENCY_EVENT.silReceptionDiagnosis, DIAGNOSIS.siaDiagnosis));
            }

            item.RoutingDivision = MovementsDivisionCard.Division;
            // The route form returns null when the user cancels it; in that case the clone is
            // dropped.
            item = OpenFormProcess.Run(item, true, null, this) as ROUTE_TO_OPERATION;

            if (item != null)
            {

                // Copies the clone's changes, including the new route, back into the card shown by
                // the form.
                MovementsDivisionCard.MergeFrom(mdc);


                MovementsDivisionCard.Movement.EmergencyEvent = MovementsDivisionCard.Movement.EmergencyEvent;

                SetDirty();
                OperationListView.RefreshData();
            }
        }

        /// <summary>
        /// Removes the selected route only if the post that created it belongs to the card's
        /// division. e.Handled is set in every branch, including when the user declines the
        /// confirmation.
        /// </summary>
        private void OperationListView_OnDel(object sender, DbcListViewCancelEventArgs e)
        {

            if (DialogResult.OK == MessageBox.Show(this, "Удалить запись?", "Удаление записи", MessageBoxButtons.OKCancel, MessageBoxIcon.Question))
            {
                ROUTE_TO_OPERATION route = (ROUTE_TO_OPERATION)OperationListView.SelectedObject;
                if ( ! route.Post.Division.EqualsTo(MovementsDivisionCard.Division))
                {
                    MessageBox.Show(this, "Удаление невозможно. Запись создана пользователем из другого отделения", "Удаление записи", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else
                {
                    MovementsDivisionCard.Movement.EmergencyEvent.RouteToOperations.Remove(route);
                    // The route is also removed from the event's ambulance records, so it is taken
                    // out of both collections.
                    MovementsDivisionCard.Movement.EmergencyEvent.AmbulanceRecords.Remove(route);
                    SetDirty();
                    RefreshData();
                }
            }
            e.Handled = true;
        }

        /// <summary>
        /// When the chamber number field loses focus, this looks for a chamber with that number
        /// that has a post, and offers to make that post the attending doctor. It needs a chamber
        /// value and a CurrentDate other than DateTime.MinValue.
        /// </summary>
        private void ChamberNumberTextBox_Leave(object sender, EventArgs e)
        {
            if (!MovementsDivisionCard.Chamber.IsNull && CurrentDate != DateTime.MinValue)
            {
                var currentDate = CurrentDate.Date;
                POST post = null;
                // Takes the first chamber of the division whose number matches and which has a
                // post assigned.
                foreach (DIVISION_CHAMBER g in MovementsDivisionCard.Division.DivisionChambers)
                {
                    if (g.Number.Value == MovementsDivisionCard.Chamber.Value && g.Post != null)
                    {
                        post = g.Post;
                        break;
                    }
                }

                if (post != null)
                {
                    POST attribute = (POST)MovementsDivisionCard.GetAttribute(MEDICAL_EPISODE.sipPost as Step);
                    // Asks only when the card has no post or a different one; if the post already
                    // matches, nothing changes.
                    if (attribute == null || !attribute.Equals(post))
                    {
                        if (MessageBox.Show("Ответственный врач:" + post.Worker.FIO.Value + " Установить лечащего врача?", "Пользовательские действия", MessageBoxButtons.OKCancel) != DialogResult.OK)
                            return;

                        // If care periods already exist, the last one after sorting by begin date
                        // is closed the day before today. For example, with a current date of the
                        // 10th it gets an end date of the 9th, and the new period starts on the
                        // 10th.
                        if (MovementsDivisionCard.PostTreats.Count > 0)
                        {
                            var pt = MovementsDivisionCard.PostTreats;
                            LexemList oder = new LexemList();
                            oder.Add(new Path(POST_TREAT.siaBeginCareDate));
                            pt.Sort(oder, new List<bool> { true });
                            var lastTreate = (POST_TREAT)MovementsDivisionCard.PostTreats[MovementsDivisionCard.PostTreats.Count - 1];
                            lastTreate.EndCareDate.Value = currentDate.AddDays(-1);

                            POST_TREAT newdiagnosis = MovementsDivisionCard.PostTreats.AddNewChild() as POST_TREAT;
                            newdiagnosis.Post = post;
                            newdiagnosis.BeginCareDate.Value = currentDate;
                            this.SetDirty();
                            this.RefreshData();
                         }
                        else
                        {
                            // With no earlier care periods, only the new period for the chamber's
                            // post is added.
                            POST_TREAT newdiagnosis = MovementsDivisionCard.PostTreats.AddNewChild() as POST_TREAT;
                            newdiagnosis.Post = post;
                            newdiagnosis.BeginCareDate.Value = currentDate;
                            this.SetDirty();
                            this.RefreshData();
                        }

                    }
                }
            }
        }

        /// <summary>
        /// Opens a clone of the single selected reanimation card in the reanimation workspace. Its
        /// changes are merged into the original only if the form returns a card, so cancelling
        /// leaves the original as it was.
        /// </summary>
        private void ReanimationListView_OnOpen(object sender, DbcListViewCancelEventArgs e)
        {
            if (this.ReanimationListView.SelectedItems.Count == 1)
            {
                MOVEMENTS_DIVISION_REANIMATION_CARD rcOriginal = this.ReanimationListView.SelectedItems[0].Tag as MOVEMENTS_DIVISION_REANIMATION_CARD;
                MOVEMENTS_DIVISION_REANIMATION_CARD copy = (MOVEMENTS_DIVISION_REANIMATION_CARD) rcOriginal.Clone();
                MOVEMENTS_DIVISION_REANIMATION_CARD rcEdited = OpenFormProcess.Run(copy, true, "DoctorReanimationWorkSpace") as MOVEMENTS_DIVISION_REANIMATION_CARD;
                if (rcEdited != null)
                {
                    rcOriginal.MergeFrom((BaseObject)rcEdited);
                    SetDirty();
                    this.RefreshData();
                }
            }
        }

        /// <summary>
        /// When the first added object is a reanimation card whose MovementTypeOut is 6, this
        /// card's MovementTypeOut is set to 99. The card's real out date is then taken from the
        /// reanimation card and the out date is recalculated; any other out type is ignored.
        /// </summary>
        private void ReanimationListView_OnAdded(object sender, DbcListViewEventArgs e)
        {
            if (e.DataObjects[0] is MOVEMENTS_DIVISION_REANIMATION_CARD rcea)
            {
                if (rcea.MovementTypeOut.IsNull || rcea.MovementTypeOut.Value != 6)
                    return;
                this.MovementsDivisionCard.MovementTypeOut.Value = 99;
                this.MovementsDivisionCard.RealDateOut.Value = rcea.RealDateOut.Value;
                this.CalcDateOut();
                this.SetDirty();
                this.RefreshData();
            }
        }

        /// <summary>
        /// Only shows a warning when a destination division is chosen while the hospital module is
        /// loaded and its auto-transfer option is on; it changes no data.
        /// </summary>
        private void DivisionToLinkBox_OnEdited(object sender, EventArgs e)
        {
            if (MovementsDivisionCard.DivisionTo != null && HospitalARMSClientModule.IsLoaded() && HospitalARMSClientModule.AutoCreatePerevod)
            {
                MessageBox.Show("Включен сценарий авто создания карты приема в переводное отделение.", "Внимание!!!", MessageBoxButtons.OK);
            }
        }

        /// <summary>
        /// Prepares the bed selection. For a date other than today the chamber, bed and validation
        /// controls are disabled. The hospitalization type, patient sex and age group are cached,
        /// and gender reference entries are loaded.
        /// </summary>
        private void ChamberPrepare()
        {
            if (this.CurrentDate != AKUZ.Entities.LocalConfiguration.GetDateTime().Date)
            {
                this.ChamberComboBox.Enabled = false;
                this.BedsComboBox.Enabled = false;
                this.NeedBedValidationCheckBox.Enabled = false;
            }
            this.hospType = this.MovementsDivisionCard.Movement.EmergencyEvent.HospitalizationType.Code.Value;
            this.genderType = ((EVENT_BASE)this.MovementsDivisionCard.Movement.EmergencyEvent).AmbulanceCard.Patient.Sex.Code.Value;
            // Age in whole years is approximated as days divided by 365. For example, 6570 days
            // gives 18 and age type 1, while 6569 days gives 17 and age type 2.
            int year = (this.CurrentDate.Date - ((EVENT_BASE)this.MovementsDivisionCard.Movement.EmergencyEvent).AmbulanceCard.Patient.Birthday.Value.Date).Days / 365;
            this.ageType = year < 18 ? 2 : 1;
            // Fills genders keyed by IdEHR. The temporary bed branch of
            // ChamberComboBox_SelectedIndexChanged looks up the chosen gender type in this map.
            QueryResult ehrs = GetEhrProcess.GetEhrs("AKUZ.BED_IN_PROFILE", "GenderType", (Criteria)null, (PathsCollection)null, -1);
            foreach (BaseObject baseObject in ehrs)
            {
                EHR_RUS_C51007 ehrRusC51007 = (EHR_RUS_C51007)baseObject;
                this.genders[ehrRusC51007.IdEHR.Value] = ehrRusC51007;
            }
        }

        /// <summary>
        /// Refills the chamber combo box. Index 0 is always the corridor entry, mapped to null in
        /// ChambersChoice, and the other entries are the division's chambers sorted by number.
        /// </summary>
        private void CreateChamberCollection()
        {
            this.ChamberComboBox.Items.Clear();
            this.ChambersChoice[this.ChamberComboBox.Items.Add("Коридор")] = null;
            Query query = new Query("AKUZ.DIVISION_CHAMBER");
            ((QueryBase)query).Condition = new Criterion(new Path((Step)DIVISION_CHAMBER.sipDivision), new BaseObjectOperand(this.MovementsDivisionCard.Division, (string)null));
            query.ReturnAttributes = MovementsDivisionCardForm.ChamberReturnAttributes;
            QueryResult chambers = query.Run();
            if (chambers.Count != 0)
            {
                chambers.Sort(new LexemList(new Path((Step)DIVISION_CHAMBER.siaNumber)));
                foreach (DIVISION_CHAMBER divisionChamber in chambers)
                {
                    // Chambers with no permanent beds get no combo entry. Their beds are also
                    // sorted by number here, so the bed list later appears in that order.
                    if (divisionChamber.PermanentBeds.Count != 0)
                    {
                        divisionChamber.PermanentBeds.Sort(new LexemList(new Path((Step)BED_IN_PROFILE.siaNumber)));
                        int index = this.ChamberComboBox.Items.Add("Палата №" + divisionChamber.Number.Value);
                        this.ChambersChoice[index] = divisionChamber;
                    }
                }
            }
            else
            {
                // With no chambers in the division, the corridor is preselected only when the card
                // already has bed info. Setting SelectedIndex raises the chamber selection
                // handler.
                if (this.MovementsDivisionCard.GetAttribute(MOVEMENTS_DIVISION_CARD.sipBeingBedInfo as Step) == null)
                    return;
                this.ChamberComboBox.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Adds each usable bed of the chamber to the bed combo box and records it in BedsChoice
        /// under the same index. Beds marked removed or not working are skipped. BedsChoice is not
        /// cleared here, so the caller has to reset it first.
        /// </summary>
        private void CreateBedsCollection(DIVISION_CHAMBER divChamber)
        {
            foreach (PERMANENT_BED bed in divChamber.PermanentBeds)
            {
                if (!bed.IsRemoved.Value && !bed.DoesNotWork.Value)
                {
                    StringBuilder stringBuilder = new StringBuilder();
                    BaseObject attribute = (BaseObject)bed.GetAttribute(new Path((Step)BED_IN_PROFILE.sipMovementsDivisionCard));
                    MOVEMENTS_DIVISION_CARD movementsDivisionCard = attribute as MOVEMENTS_DIVISION_CARD;
                    // An occupied bed shows the occupant as FirstName followed by initials of
                    // LastName and FatherName. If the occupying card has no ambulance card, the
                    // bed is shown as occupied.
                    if (movementsDivisionCard != null)
                    {
                        if (movementsDivisionCard.AmbulanceCard != null)
                        {
                            if (!movementsDivisionCard.AmbulanceCard.Patient.FirstName.IsNull)
                                stringBuilder.Append(movementsDivisionCard.AmbulanceCard.Patient.FirstName.Value);
                            if (!movementsDivisionCard.AmbulanceCard.Patient.LastName.IsNull)
                                stringBuilder.Append(" " + MovementsDivisionCardForm.GetFirstLetter(movementsDivisionCard.AmbulanceCard.Patient.LastName.Value));
                            if (!movementsDivisionCard.AmbulanceCard.Patient.FatherName.IsNull)
                                stringBuilder.Append(" " + MovementsDivisionCardForm.GetFirstLetter(movementsDivisionCard.AmbulanceCard.Patient.FatherName.Value));
                        }
                        else
                            stringBuilder.Append("Занята");
                    }
                    int index = this.BedsComboBox.Items.Add("№" + bed.Number.Value + " " + stringBuilder.ToString());
                    this.BedsChoice[index] = bed;
                }
            }
        }

        /// <summary>
        /// Reacts to a chamber choice. For a real chamber it lists its beds; for the corridor
        /// (null) it offers to create a temporary bed. The bed list and CurrentBed are reset each
        /// time.
        /// </summary>
        private void ChamberComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            ComboBox comboBox = sender as ComboBox;
            if (comboBox.SelectedIndex == -1)
                return;
            this.BedsComboBox.Items.Clear();
            this.BedsChoice = new Dictionary<int, PERMANENT_BED>();
            DIVISION_CHAMBER ch = this.ChambersChoice[comboBox.SelectedIndex];
            this.CurrentBed = (BED_IN_PROFILE)null;
            this.BedsComboBox.Enabled = true;
            if (ch != null)
            {
                // A saved card that already lies on a permanent bed in this chamber returns before
                // listing beds, so the bed list stays empty.
                if (!this.MovementsDivisionCard.IsNew)
                {
                    BaseObject attribute = (BaseObject)this.MovementsDivisionCard.GetAttribute(MOVEMENTS_DIVISION_CARD.sipBeingBedInfo as Step);
                    BEING_BED_INFO beingBedInfo = attribute as BEING_BED_INFO;
                    if (beingBedInfo != null)
                    {
                        PERMANENT_BED bedInProfile = beingBedInfo.BedInProfile as PERMANENT_BED;
                        if (bedInProfile != null && ch.Equals((BaseObject)bedInProfile.DivisionChamber))
                            return;
                    }
                }
                this.CreateBedsCollection(ch);
            }
            else
            {
                if (this.CurrentBed != null && this.CurrentBed is TEMPORARY_BED)
                    return;
                // A saved card that already has a temporary bed does not get another one.
                if (!this.MovementsDivisionCard.IsNew)
                {
                    BaseObject attribute = (BaseObject)this.MovementsDivisionCard.GetAttribute(MOVEMENTS_DIVISION_CARD.sipBeingBedInfo as Step);
                    if (((attribute as BEING_BED_INFO)?.BedInProfile as TEMPORARY_BED) != null)
                        return;
                }
                TEMPORARY_BED instance = BaseObject.GetInstance("AKUZ.TEMPORARY_BED", true) as TEMPORARY_BED;
                // Opens the bed settings dialog with the patient's cached age, gender and
                // hospitalization type as defaults.
                BedsSettingsControl bedsSettingsForm = new BedsSettingsControl(new BedSettings()
                {
                    AgeType = this.ageType,
                    GenderType = this.genderType,
                    HospitalizationType = this.hospType
                }, true);
                bedsSettingsForm.SchemaComponent = UIHelper.GetSchemaComponent(this);
                OpenFormProcess.Run(bedsSettingsForm, true, "BedsCollection");
                if (!bedsSettingsForm.DiscardData)
                {
                    instance.Number.Value = "Временная койка";
                    instance.AgeType.Value = bedsSettingsForm.BedSettings.AgeType;
                    instance.HospitalisationType.Value = bedsSettingsForm.BedSettings.HospitalizationType;
                    TEMPORARY_BED temporaryBed = instance;
                    // The chosen gender type is looked up in genders and then matched by IdEHR
                    // into the new bed's apartment through GetTheSame.
                    EHR_RUS_C51007 ehrRusC51007 = this.genders[bedsSettingsForm.BedSettings.GenderType];
                    PathsCollection keyAttributes = new PathsCollection();
                    keyAttributes.Add(new Path((Step)EHR_RUS_C51007.siaIdEHR));
                    Apartment apartment = instance.Apartment;
                    temporaryBed.GenderType = ehrRusC51007.GetTheSame<EHR_RUS_C51007>(keyAttributes, apartment);
                    instance.HasOxygen.Value = bedsSettingsForm.BedSettings.IsOxygen;
                    instance.RehabTreatment.Value = bedsSettingsForm.BedSettings.IsRehab;
                    // The temporary bed becomes the current bed, and the bed combo box is disabled
                    // because there is no list to choose from.
                    this.CurrentBed = (BED_IN_PROFILE)instance;
                    this.BedsComboBox.Enabled = false;
                }
                else
                {
                    // When the dialog is discarded, the chamber selection is cleared with the
                    // handler detached, so clearing it does not run this logic again.
                    this.ChamberComboBox.SelectedIndexChanged -= new EventHandler(this.ChamberComboBox_SelectedIndexChanged);
                    this.ChamberComboBox.SelectedIndex = -1;
                    this.ChamberComboBox.SelectedIndexChanged += new EventHandler(this.ChamberComboBox_SelectedIndexChanged);
                }
            }
        }

        /// <summary>
        /// Accepts a bed as CurrentBed only if it is free and, when validation is switched on,
        /// passes IsValidBed. Otherwise the selection is cleared with the handler detached.
        /// </summary>
        private void BedsComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            ComboBox comboBox = sender as ComboBox;
            if (comboBox.SelectedIndex == -1)
                return;
            PERMANENT_BED bed = this.BedsChoice[comboBox.SelectedIndex];
            if (bed != null)
            {
                // A bed that already has a movement card is occupied; the selection is cleared
                // without a message.
                if (bed.GetAttribute(new Path((Step)BED_IN_PROFILE.sipMovementsDivisionCard)) != null)
                {
                    this.BedsComboBox.SelectedIndexChanged -= new EventHandler(this.BedsComboBox_SelectedIndexChanged);
                    this.BedsComboBox.SelectedIndex = -1;
                    this.BedsComboBox.SelectedIndexChanged += new EventHandler(this.BedsComboBox_SelectedIndexChanged);
                }
                else
                {
                    StringBuilder errorBuild;
                    if (this.NeedBedValidationCheckBox.Checked && !this.IsValidBed(bed, out errorBuild))
                    {
                        this.BedsComboBox.SelectedIndexChanged -= new EventHandler(this.BedsComboBox_SelectedIndexChanged);
                        this.BedsComboBox.SelectedIndex = -1;
                        this.BedsComboBox.SelectedIndexChanged += new EventHandler(this.BedsComboBox_SelectedIndexChanged);
                        MessageBox.Show(errorBuild.ToString());
                    }
                    else
                        this.CurrentBed = bed;
                }
            }
        }

        /// <summary>
        /// Checks a permanent bed against the card and the cached patient data and stops at the
        /// first mismatch. The checks run in order: bed profile, hospitalization type, gender, then
        /// age, and errorBuilder holds the single message.
        /// </summary>
        private bool IsValidBed(PERMANENT_BED bed, out StringBuilder errorBuilder)
        {
            errorBuilder = new StringBuilder();
            if (!BaseObject.Equals(bed.StructureBed, this.MovementsDivisionCard.StructureBed))
            {
                errorBuilder.Append("Не соответствует профиль выбранной койки");
                return false;
            }
            if (bed.HospitalisationType.Value != this.hospType)
            {
                errorBuilder.Append("Не соответствует тип госпитализации выбранной койки");
                return false;
            }
            // A bed gender id of 3 passes for any patient gender; any other id must equal
            // genderType.
            if (bed.GenderType.IdEHR.Value != 3 && bed.GenderType.IdEHR.Value != this.genderType)
            {
                errorBuilder.Append("Недопустимый пол пациента для выбранной койки");
                return false;
            }
            // A bed age type of 0 passes for any age; any other value must equal ageType (1 or 2
            // from ChamberPrepare).
            if (bed.AgeType.Value != 0 && bed.AgeType.Value != this.ageType)
            {
                errorBuilder.Append("Недопустимый возраст пациента для выбранной койки");
                return false;
            }
            return true;
        }

        /// <summary>
        /// Returns the first character followed by a dot, for example "Anna" becomes "A.". An empty
        /// string makes Substring throw, and a null reference makes the call throw, so callers
        /// check IsNull first.
        /// </summary>
        public static string GetFirstLetter(string source)
        {
            return source.Substring(0, 1) + ".";
        }

        /// <summary>
        /// Disposes the designer components when disposing is true, then runs the base class
        /// cleanup.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
                this.components.Dispose();
            base.Dispose(disposing);
        }
    }
}
