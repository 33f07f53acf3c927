/*
 * Prepares the environment for opening a user workstation: the user picks a working date, a post
 * and, depending on the context string, a division, operation room, doctor or reception room. The
 * choices are collected in the ArmData dictionary under fixed string keys. SettingsRun builds the
 * extra rows and lookup boxes for the context, preselects values from the configured current post
 * or from single-match queries, and registers each dependent box with a refresh method and the
 * builder for its filter. Every edit handler writes the selected object into ArmData under the
 * box's Tag, and most then call RefreshForm, which re-applies each registered filter and clears
 * selections that no longer fit the new date or post. CanClose refuses to close without discard
 * while any required key is missing or null, and fills CurrentDivision and CurrentSpeciality from
 * the chosen post.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using PriteTra.Common;
using PriteTra.Expression;
using PriteTra.UI;
using PriteTra.UI.Common;
using AKUZ.Entities;
using VCLib.Entities;
using static PriteTra.Common.BaseObject;

namespace AKUZ.Client
{
    using VCLib.SDProcessing.Types;
    using Criteria = PriteTra.Expression.Criteria;

    /// <summary>
    /// Форма выбора окружения перед вызовом рабочего места пользователя (ARM)
    /// </summary>
    public class ArmPrepareOpenWorkspaceForm : BaseForm
    {
        /// <summary>
        /// Context key given by the caller; it picks the caption, the post filter and Tag that
        /// CurrentPostBox gets, and the extra rows SettingsRun adds. Keys are compared exactly, so
        /// an unknown or null key gets the plain caption prefix and the default layout.
        /// </summary>
        public string _Context;
        /// <summary>
        /// Copied from the discardData argument on every CanClose call, so after closing it tells
        /// whether the required-field checks were skipped.
        /// </summary>
        public bool DiscardData;
        /// <summary>
        /// When set, GetPostForNurseCriteria and GetPostForNurseDayHospitalCriteria restrict the
        /// doctor lists to posts with exactly this speciality; when null, no speciality condition
        /// is added.
        /// </summary>
        public V021_SPECIALITY V021Speciality;
        /// <summary>
        /// Initial working date for SettingsRun; when null the date part of
        /// LocalConfiguration.GetDateTime() is used instead.
        /// </summary>
        public DateTime? PreliminaryDate;

        //должность в качестве спец. документа, которая идет рваз с не указанной должностью из главной (при вызове рабочего места сестры дневного стационара)
        public const int VO21SpecialityNurse = 159;

        /// <summary>
        /// Builds a fresh filter on each call, so a refresh picks up the current date and post from
        /// ArmData rather than the values at setup time.
        /// </summary>
        private delegate PriteTra.Expression.Criteria GetCriteriaDelegate();
        /// <summary>
        /// Signature of the per-box refresh methods: they receive the box and the builder for its
        /// hidden filter, re-apply the filter, then clear or replace a selection that no longer
        /// fits.
        /// </summary>
        private delegate void RefreshArmAttributeEvent(Control sender, GetCriteriaDelegate getCriteria);

        private IContainer components;
        public Label CurrentDateLabel;
        public DateTimePicker CurrentDatePicker;
        public PriteTra.UI.LinkBox CurrentPostBox;

        /// <summary>
        /// Single store for everything chosen on the form, keyed by the Tag strings of the boxes
        /// ("CurrentDate", "CurrentPost", "CurrentNurse", "CurrentDivision" and so on). The typed
        /// properties, CanClose and all filter builders read it, so a value written under a
        /// different spelling is invisible to them.
        /// </summary>
        public Dictionary<string, object> ArmData = new Dictionary<string, object>();
        /// <summary>
        /// Dependent boxes, each paired with its refresh method and filter builder; RefreshForm
        /// walks all entries. A control can be registered only once, because Dictionary.Add throws
        /// on a duplicate key, so SettingsRun must not run twice on the same instance.
        /// </summary>
        private Dictionary<Control, Tuple<RefreshArmAttributeEvent, GetCriteriaDelegate>> ArmAttributeEvents = new Dictionary<Control, Tuple<RefreshArmAttributeEvent, GetCriteriaDelegate>>();
        /// <summary>
        /// Keys that must hold a non-null value before CanClose lets the form close without
        /// discarding. Entries are only appended, never removed, and a key added twice is simply
        /// checked twice.
        /// </summary>
        private List<string> RequiredArmAttributes = new List<string>();
        private TableLayoutPanel MainTableLayoutPanel;
        private Label label1;

        /// <summary>
        /// Reads the "CurrentPost" entry; a missing key yields null, which the cast passes through.
        /// In the nurse contexts this is the doctor chosen in the extra row, while the nurse's own
        /// post sits under "CurrentNurse".
        /// </summary>
        public POST CurrentPost
        {
            get { return (POST)GetArmAttribute("CurrentPost"); }
            set { SetArmAttribute("CurrentPost", value); }
        }

        /// <summary>
        /// Filled only through boxes tagged "CurrentNurse", which SettingsRun uses for
        /// CurrentPostBox in the nurse contexts and in the nurse branch of the day-hospital
        /// context.
        /// </summary>
        public POST CurrentNurse
        {
            get { return (POST)GetArmAttribute("CurrentNurse"); }
            set { SetArmAttribute("CurrentNurse", value); }
        }

        /// <summary>
        /// Unboxing needs the "CurrentDate" entry to exist: for a missing key GetArmAttribute
        /// returns null and this cast throws. The entry is written by
        /// CurrentDatePicker_ValueChanged, so every filter builder depends on SettingsRun having
        /// set the picker first.
        /// </summary>
        public DateTime CurrentDate
        {
            get { return (DateTime)GetArmAttribute("CurrentDate"); }
            set { SetArmAttribute("CurrentDate", value); }
        }

        /// <summary>
        /// As with CurrentDate, the getter throws when "IsTreatingDoctor" has never been stored,
        /// because null cannot be unboxed to bool.
        /// </summary>
        public bool IsTreatingDoctor
        {
            get { return (bool)GetArmAttribute("IsTreatingDoctor"); }
            set { SetArmAttribute("IsTreatingDoctor", value); }
        }

        /// <summary>
        /// When no explicit value was stored, GetArmAttribute combines the stored CurrentDate with
        /// the present time of day; once a value is written through the setter, that stored value
        /// is returned instead.
        /// </summary>
        public DateTime CurrentDateTime
        {
            get { return (DateTime)GetArmAttribute("CurrentDateTime"); }
            set { SetArmAttribute("CurrentDateTime", value); }
        }

        /// <summary>
        /// Filled by the division boxes, or in CanClose from the chosen post's division when no
        /// division entry exists yet.
        /// </summary>
        public DIVISION CurrentDivision
        {
            get { return (DIVISION)GetArmAttribute("CurrentDivision"); }
            set { SetArmAttribute("CurrentDivision", value); }
        }

        /// <summary>
        /// Set by the operation-room box in the anesthetist context; CurrentOperationRoomRefresh
        /// clears it when its validity dates exclude the working date.
        /// </summary>
        public OPERATION_ROOM CurrentOperationRoom
        {
            get { return (OPERATION_ROOM)GetArmAttribute("CurrentOperationRoom"); }
            set { SetArmAttribute("CurrentOperationRoom", value); }
        }

        /// <summary>
        /// Read and cleared by CurrentStateRefresh, which compares it with the chosen post's
        /// institution and the working date.
        /// </summary>
        public STATE CurrentState
        {
            get { return (STATE)GetArmAttribute("CurrentState"); }
            set { SetArmAttribute("CurrentState", value); }
        }

        /// <summary>
        /// Optional reception room: SettingsRun never adds "CurrentRoom" to the required keys, so
        /// the form can close with it empty.
        /// </summary>
        public ROOM CurrentRoom
        {
            get { return (ROOM)GetArmAttribute("CurrentRoom"); }
            set { SetArmAttribute("CurrentRoom", value); }
        }

        /// <summary>
        /// Without a context string _Context stays null, so Caption returns only the prefix and
        /// SettingsRun takes its default branches.
        /// </summary>
        public ArmPrepareOpenWorkspaceForm()
        {
            this.IsUIForm = true;
            this.InitializeComponent();
        }

        /// <summary>
        /// The context is stored before InitializeComponent, but nothing in InitializeComponent
        /// reads it; the context-dependent layout is built later by SettingsRun.
        /// </summary>
        public ArmPrepareOpenWorkspaceForm(string context)
        {
            this.IsUIForm = true;
            _Context = context;
            this.InitializeComponent();
        }

        /// <summary>
        /// Called after each date, post, division, operation-room or state edit: every registered
        /// box gets its hidden filter rebuilt from the current ArmData and may drop its selection.
        /// Item1 is null-checked, though every registration in SettingsRun supplies a method.
        /// </summary>
        private void RefreshForm()
        {
            foreach (KeyValuePair<Control, Tuple<RefreshArmAttributeEvent, GetCriteriaDelegate>> kvp in ArmAttributeEvents)
            {
                kvp.Value.Item1?.Invoke(kvp.Key, kvp.Value.Item2);
            }
        }

        /// <summary>
        /// Maps the context key to a window title made of the fixed prefix plus the workstation
        /// name in quotes; any key not listed, null included, yields the prefix alone. Several keys
        /// that SettingsRun handles, such as "NurseReanimationWorkSpace" and the obstetrics keys,
        /// are not listed here and so get the bare prefix.
        /// </summary>
        public override string Caption
        {
            get
            {

                string caption = "Подготовка АРМ ";

                switch (_Context)
                {
                    case "TableOfInquinieWorkSpace":
                        return caption + "\"Стол справок\"";

                    case "ReceptionWorkSpace":
                        return caption + "\"ПДО\"";

                    case "ConsultantWorkSpace":
                        return caption + "\"Врач консультант\"";

                    case "DivisionNurseWorkSpace":
                        return caption + "\"Сестринский пост\"";

                    case "DivisionHeaderWorkSpace":
                        return caption + "\"Заведующий отделением\"";

                    case "DivisionNurseHeaderWorkSpace":
                        return caption + "\"Старшая сестра отделения\"";

                    case "DutyDoctorWorkSpace":
                        return caption + "\"Дежурный врач отделения\"";

                    case "DivisionDoctorWorkSpace":
                        return caption + "\"Лечащий врач отделения\"";

                    case "AnesthetistWorkSpace":
                        return caption + "\"Врач анестезиолог\"";

                    case "DiagnostiskWorkSpace":
                        return caption + "\"Врач диагностического отделения\"";

                    case "OperationBlockHeaderWorkSpace":
                        return caption + "\"Заведующий операционным блоком\"";

                    case "OperationRoomManagerWorkSpace":
                        return caption + "\"Менеджер операционной\"";

                    case "СonsultativPoliclinicWorkSpace":
                        return caption + "\"Врач консультативной поликлиники\"";

                    case "NurseСonsultativPoliclinicWorkSpace":
                        return caption + "\"Медсестра консультативной поликлиники\"";

                    case "DoctorReanimationWorkSpace":
                        return caption + "\"Врач реаниматолог\"";

                    case "StatisticsWorkSpace":
                        return caption + "\"Администратор МИС\"";

                    case "RegistryPolyclinicWorkspace":
                        return caption + "\"Регистратор\"";

                    case "DistrictDoctorPolyclinicWorkspace":
                        return caption + "\"Участковый врач\"";

                    case "NursePolyclinicWorkspace":
                        return caption + "\"Медсестра\"";

                    case "SpecialistDoctorPolyclinicWorkspace":
                        return caption + "\"Врач специалист\"";

                    case "DiagnosticDoctorPolyclinicWorkspace":
                        return caption + "\"Врач диагност\"";

                    case "KdlDoctorPolyclinicWorkspace":
                        return caption + "\"Врач КДЛ\"";

                    case "DayHospitalPolyclinicWorkspace":
                        return caption + "\"Дневной стационар\"";

                    case "DispensaryRegistryWorkspace":
                        return caption + "\"Диспансерный учет\"";

                    default:
                        return caption;
                }
            }
        }

        /// <summary>
        /// Returns a new collection holding just the OK default command, so the form offers that
        /// single command; the base collection read first is not merged into the result.
        /// </summary>
        public override CommandCollection FormCommands
        {
            get
            {
                PriteTra.Common.CommandCollection masterCommands = base.FormCommands;

                PriteTra.Common.CommandCollection defaultCommands = new CommandCollection();
                defaultCommands.Add(FormCommand.CreateDefault("OK", "DefaultCommandOK"));
                return defaultCommands;
            }
        }

        /// <summary>
        /// Closing with discard skips all checks. Otherwise, once the base check passes, each
        /// required key must map to a non-null value; the first missing one shows a message and
        /// blocks closing. Then, if a post was chosen, CurrentDivision and CurrentSpeciality are
        /// filled from it only when those keys are absent, so a division picked in an extra row is
        /// kept.
        /// </summary>
        public override bool CanClose(bool discardData)
        {
            this.DiscardData = discardData;

            bool canClode = base.CanClose(discardData);
            if (canClode && !discardData)
            {
                // Example: in the nurse day-hospital layout the required keys are CurrentDate,
                // CurrentNurse, CurrentDivision and CurrentPost; leaving the doctor box empty
                // stops the loop at CurrentPost and the form stays open.
                foreach (string attributeKey in RequiredArmAttributes)
                {
                    if (!ArmData.ContainsKey(attributeKey) || ArmData[attributeKey] == null)
                    {
                        System.Windows.Forms.MessageBox.Show("Не указаны необходимые данные для продолжения работы");
                        return false;
                    }
                }

                // ContainsKey is tested rather than a null value, so an entry that exists with a
                // null value is not overwritten from the post.
                if (CurrentPost != null)
                {
                    if (!ArmData.ContainsKey("CurrentDivision"))
                    {
                        SetArmAttribute("CurrentDivision", CurrentPost.Division);
                    }
                    if (!ArmData.ContainsKey("CurrentSpeciality"))
                    {
                        SetArmAttribute("CurrentSpeciality", CurrentPost.Speciality);
                    }
                }
            }

            return canClode;
        }

        /// <summary>
        /// Call once after construction to build the context-specific form. It sets the date,
        /// configures CurrentPostBox's filter and Tag, preselects the configured user's post, adds
        /// the context's extra rows and lastly the reception-room row. The order matters, because
        /// the filter builders read CurrentDate and CurrentPost from ArmData at the moment they
        /// run.
        /// </summary>
        public void SettingsRun()
        {
            // When the value changes, assigning it fires CurrentDatePicker_ValueChanged, which
            // stores "CurrentDate" in ArmData; the post filters built below read that entry, so
            // this line must stay first. No boxes are registered yet, so the RefreshForm it
            // triggers does nothing.
            this.CurrentDatePicker.Value = this.PreliminaryDate ?? LocalConfiguration.GetDateTime().Date;
            SetRequiredArmAttribute("CurrentDate", true);

            // These paths are the post attributes this box loads; the refresh methods later read
            // DateBegin, DateEnd, PostRooms and the division's branch institution, so those paths
            // need to stay in the list.
            CurrentPostBox.Entity = "AKUZ.POST";
            CurrentPostBox.FetchAttributes = new PathsCollection();
            CurrentPostBox.FetchAttributes.Add(new Path(POST.sipWorker));
            CurrentPostBox.FetchAttributes.Add(new Path(RESOURCE.siaDateEnd)); //новое - сестринский контроль
            CurrentPostBox.FetchAttributes.Add(new Path(RESOURCE.siaDateBegin)); //новое - сестринский контроль
            CurrentPostBox.FetchAttributes.Add(new Path(POST.sipV021Speciality)); //новое - сестринский контроль
            CurrentPostBox.FetchAttributes.Add(new Path(POST.sipEhrRusCncm76clke)); //новое - сестринский контроль
            CurrentPostBox.FetchAttributes.Add(new Path(RESOURCE.sipPostType, POST_TYPE.siaCode)); //новое - сестринский контроль
            CurrentPostBox.FetchAttributes.Add(new Path(RESOURCE.sipSpeciality, SSDisplayName));
            CurrentPostBox.FetchAttributes.Add(new Path(RESOURCE.sipDivision, DIVISION.siaName));
            CurrentPostBox.FetchAttributes.Add(new Path(RESOURCE.sipDivision, DIVISION.siaCode));
            CurrentPostBox.FetchAttributes.Add(new Path(RESOURCE.sipDivision, DIVISION.sipDivisionType, ENUMS.siaCode));
            CurrentPostBox.FetchAttributes.Add(new Path(RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.siaBranchCode));
            CurrentPostBox.FetchAttributes.Add(new Path(RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.sipLpuMain, LPU_MAIN.siaCode));
            CurrentPostBox.FetchAttributes.Add(new Path(POST.sicPostRooms, POST_ROOM.sipRoom, SSDisplayName));
            CurrentPostBox.FetchAttributes.Add(new Path(POST.sicPostRooms, POST_ROOM.sipRoom, RESOURCE.siaDateEnd)); //новое - сестринский контроль
            CurrentPostBox.FetchAttributes.Add(new Path(POST.sicPostRooms, POST_ROOM.sipRoom, RESOURCE.siaDateBegin)); //новое - сестринский контроль
            CurrentPostBox.FetchAttributes.Add(new Path(POST.sicPostRooms, POST_ROOM.sipRoom, RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.sipLpuMain));

            // In the day-hospital context the role is taken from the configured current post. A
            // post whose V021 speciality id equals VO21SpecialityNurse makes the box choose a
            // nurse under "CurrentNurse"; any other speciality, or none, makes it choose a post
            // under "CurrentPost". Either way the filter keeps only the day-hospital division
            // types.
            if (_Context == "DayHospitalPolyclinicWorkspace")
            {
                bool isSister = false;

                // Only the speciality id and division type are fetched on the Clone() result,
                // which serves just the nurse test; a null result leaves isSister false.
                POST post = LocalConfiguration.CurrentPost.Clone() as POST;
                if (post != null)
                {
                    post.FetchAttributes = new PathsCollection();
                    post.FetchAttributes.Add(new Path(POST.sipV021Speciality, V021_SPECIALITY.siaId));
                    post.FetchAttributes.Add(new Path(RESOURCE.sipDivision, DIVISION.sipDivisionType));
                    post.Fetch();

                    // Example: speciality id 159 gives isSister true; a null speciality or any
                    // other id gives false.
                    isSister = post.V021Speciality != null && post.V021Speciality.Id.Value == VO21SpecialityNurse;
                }

                if (isSister)
                {
                    CurrentPostBox.HiddenFilter = GetNurseDayHospitalCriteria();
                    CurrentPostBox.Tag = "CurrentNurse";
                    SetRequiredArmAttribute("CurrentNurse", true);
                    ArmAttributeEvents.Add(CurrentPostBox, new Tuple<RefreshArmAttributeEvent, GetCriteriaDelegate>(CurrentNurseRefresh, GetNurseDayHospitalCriteria));
                }
                else
                {
                    CurrentPostBox.HiddenFilter = GetPostDayHospitalCriteria();
                    CurrentPostBox.Tag = "CurrentPost";
                    SetRequiredArmAttribute("CurrentPost", true);
                    ArmAttributeEvents.Add(CurrentPostBox, new Tuple<RefreshArmAttributeEvent, GetCriteriaDelegate>(CurrentPostRefresh, GetPostDayHospitalCriteria));
                }

                // The user's own post is preselected only when its division is of DivisionType
                // entry 8 or 9 in the enum holder; otherwise the box starts empty.
                if (LocalConfiguration.CurrentPost.Division.DivisionType.Equals(PriteTra.Entities.BaseEnumHolder.CurrentHolder["DivisionType", 8, null]) ||
                    LocalConfiguration.CurrentPost.Division.DivisionType.Equals(PriteTra.Entities.BaseEnumHolder.CurrentHolder["DivisionType", 9, null]))
                {
                    // The post is re-queried by ResourceID so the selected object carries the
                    // display name and the division, branch and institution names shown in the
                    // box. A result with no rows leaves the box empty.
                    Query q = new Query(POST._Entity);
                    q.Condition = new Criterion(new Path(POST.siaResourceID), new ConstOperand(LocalConfiguration.CurrentPost.ResourceID.Value));
                    q.ReturnAttributes = new PathsCollection();
                    q.ReturnAttributes.Add(new Path(SSDisplayName));
                    q.ReturnAttributes.Add(new Path(RESOURCE.sipDivision, SSDisplayName));
                    q.ReturnAttributes.Add(new Path(RESOURCE.sipDivision, DIVISION.sipBranch, SSDisplayName));
                    q.ReturnAttributes.Add(new Path(RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.sipLpuMain, SSDisplayName));
                    QueryResult r = q.Run();
                    if (r.Count > 0)
                    {
                        CurrentPostBox.SelectedObject = r[0] as POST;
                    }
                }
            }
            else
            {
                // Outside the day hospital, the three nurse contexts put the user's post under
                // "CurrentNurse" and restrict it to speciality id VO21SpecialityNurse; every other
                // context uses "CurrentPost" with the branch and user restrictions of
                // GetCurrentPostCriteria.
                if (_Context == "NurseСonsultativPoliclinicWorkSpace" ||
                    _Context == "NursePolyclinicWorkspace" ||
                    _Context == "ObstetricsPolyclinicNurseWorkspace")
                {
                    CurrentPostBox.HiddenFilter = GetNurseCriteria();
                    CurrentPostBox.Tag = "CurrentNurse";
                    SetRequiredArmAttribute("CurrentNurse", true);
                    ArmAttributeEvents.Add(CurrentPostBox, new Tuple<RefreshArmAttributeEvent, GetCriteriaDelegate>(CurrentNurseRefresh, GetNurseCriteria));
                }
                else
                {
                    CurrentPostBox.HiddenFilter = GetCurrentPostCriteria();
                    CurrentPostBox.Tag = "CurrentPost";
                    SetRequiredArmAttribute("CurrentPost", true);
                    ArmAttributeEvents.Add(CurrentPostBox, new Tuple<RefreshArmAttributeEvent, GetCriteriaDelegate>(CurrentPostRefresh, GetCurrentPostCriteria));
                }

                // Unlike the day-hospital branch, the configured post is preselected here whatever
                // its division type, with the speciality name added to the loaded attributes.
                Query q = new Query(POST._Entity);
                q.Condition = new Criterion(new Path(POST.siaResourceID), new ConstOperand(LocalConfiguration.CurrentPost.ResourceID.Value));
                q.ReturnAttributes = new PathsCollection();
                q.ReturnAttributes.Add(new Path(SSDisplayName));
                q.ReturnAttributes.Add(new Path(RESOURCE.sipDivision, SSDisplayName));
                q.ReturnAttributes.Add(new Path(RESOURCE.sipDivision, DIVISION.sipBranch, SSDisplayName));
                q.ReturnAttributes.Add(new Path(RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.sipLpuMain, SSDisplayName));
                q.ReturnAttributes.Add(new Path(POST.sipV021Speciality, V021_SPECIALITY.siaName));
                QueryResult r = q.Run();
                if (r.Count > 0)
                {
                    CurrentPostBox.SelectedObject = r[0] as POST;
                }
            }

            // Resolved once here because the reception and reanimation branches compare the post's
            // division type with entries 7 and 6 of this holder.
            EnumHolder enumHolder = UIHelper.GetComponent<EnumHolder>(this, EnumHolder.Key);

            switch (_Context)
            {
                case "ReceptionWorkSpace":
                    // Each extra row follows one pattern: the form grows by 30 pixels for each
                    // added 30-pixel row, the label goes into column 0 and the lookup box into
                    // column 1 of the new row. Here row 2 holds the reception division, stored as
                    // "CurrentDivision" and marked required.
                    this.MaximumSize = new Size(1000, base.Height + 30);
                    this.Size = new Size(base.Width, base.Height + 30);
                    this.MinimumSize = this.Size;
                    MainTableLayoutPanel.RowCount = 3;
                    MainTableLayoutPanel.RowStyles.Add(new RowStyle(System.Windows.Forms.SizeType.Absolute, 30f));
                    Label reseptionText = new Label();
                    reseptionText.AutoSize = false;
                    reseptionText.Dock = DockStyle.Fill;
                    reseptionText.Text = "Приемное отделение";
                    reseptionText.Font = new Font("Segoe UI", 10f);
                    reseptionText.TextAlign = ContentAlignment.MiddleLeft;
                    MainTableLayoutPanel.Controls.Add(reseptionText, 0, 2);

                    PriteTra.UI.LinkBox receptionLinkBox = new PriteTra.UI.LinkBox();
                    Criteria receptionDivisionCriteria = GetReceptionDivisionCriteria();
                    receptionLinkBox.HiddenFilter = receptionDivisionCriteria;
                    receptionLinkBox.Dock = DockStyle.Fill;
                    receptionLinkBox.Tag = "CurrentDivision";
                    receptionLinkBox.Size = new Size(344, 23);
                    receptionLinkBox.Entity = "AKUZ.DIVISION";
                    receptionLinkBox.OnEdited += DivisionLinkBox_OnEdited;
                    receptionLinkBox.BorderStyle = BorderStyle.FixedSingle;
                    // The chosen post's own division is used when it is of type 7; otherwise a
                    // division is preselected only if the reception criteria match exactly one.
                    if (this.CurrentPostBox.SelectedObject != null)
                    {
                        POST post = this.CurrentPostBox.SelectedObject as POST;
                        if (post != null && BaseObject.Equals(post.Division.DivisionType, enumHolder["DivisionType", 7, null]))
                        {
                            receptionLinkBox.SelectedObject = post.Division;
                        }
                        else
                        {
                            Query q = new Query(DIVISION._Entity);
                            // Fetching at most two rows is enough to tell one match from several.
                            // With one matching division r.Count is 1 and it is selected; with two
                            // or more r.Count is 2 and the box stays empty for the user to choose.
                            q.Top = 2;
                            q.Condition = receptionDivisionCriteria;
                            q.ReturnAttributes = new PathsCollection();
                            q.ReturnAttributes.Add(SSDisplayName);
                            q.ReturnAttributes.Add(new Path(DIVISION.sipBranch, BRANCH.sipLpuMain));
                            QueryResult r = q.Run();

                            if (r.Count == 1)
                            {
                                receptionLinkBox.SelectedObject = r[0];
                            }
                        }
                    }
                    else
                    {
                        // With no post resolved for the user a warning is shown, but setup
                        // continues and offers the reception division by the same single-match
                        // rule.
                        MessageBox.Show("Текущий пользователь не удовлетворяет параметрам безопасности системы\r\nДоступ ограничен");
                        Query q = new Query(DIVISION._Entity);
                        q.Top = 2;
                        q.Condition = receptionDivisionCriteria;
                        q.ReturnAttributes = new PathsCollection();
                        q.ReturnAttributes.Add(SSDisplayName);
                        q.ReturnAttributes.Add(new Path(DIVISION.sipBranch, BRANCH.sipLpuMain));
                        QueryResult r = q.Run();

                        if (r.Count == 1)
                        {
                            receptionLinkBox.SelectedObject = r[0];
                        }
                    }

                    MainTableLayoutPanel.Controls.Add(receptionLinkBox, 1, 2);
                    this.SetRequiredArmAttribute("CurrentDivision", true);
                    break;

                case "DoctorReanimationWorkSpace":
                case "NurseReanimationWorkSpace":
                    // Same layout as the reception case, with the reanimation division criteria
                    // and division type 6 for taking the post's own division. Here a null post
                    // goes straight to the single-match query without a warning.
                    this.MaximumSize = new Size(1000, base.Height + 30);
                    this.Size = new Size(base.Width, base.Height + 30);
                    this.MinimumSize = this.Size;
                    MainTableLayoutPanel.RowCount = 3;
                    MainTableLayoutPanel.RowStyles.Add(new RowStyle(System.Windows.Forms.SizeType.Absolute, 30f));
                    Label reanimationText = new Label();
                    reanimationText.AutoSize = false;
                    reanimationText.Text = "Реанимация";
                    reanimationText.Dock = DockStyle.Fill;
                    reanimationText.Font = new Font("Segoe UI", 10f);
                    reanimationText.TextAlign = ContentAlignment.MiddleLeft;
                    MainTableLayoutPanel.Controls.Add(reanimationText, 0, 2);

                    PriteTra.UI.LinkBox reanimationLinkBox = new PriteTra.UI.LinkBox();
                    Criteria reanimationDivisionCriteria = GetReanimationDivisionCriteria();
                    reanimationLinkBox.HiddenFilter = reanimationDivisionCriteria;
                    reanimationLinkBox.Dock = DockStyle.Fill;
                    reanimationLinkBox.Tag = "CurrentDivision";
                    reanimationLinkBox.Size = new Size(344, 23);
                    reanimationLinkBox.Entity = "AKUZ.DIVISION";
                    reanimationLinkBox.BorderStyle = BorderStyle.FixedSingle;
                    reanimationLinkBox.OnEdited += DivisionLinkBox_OnEdited;
                    POST post2 = this.CurrentPostBox.SelectedObject as POST;
                    if (post2 != null && BaseObject.Equals(post2.Division.DivisionType, enumHolder["DivisionType", 6, null]))
                    {
                        reanimationLinkBox.SelectedObject = post2.Division;
                    }
                    else
                    {
                        Query q = new Query(DIVISION._Entity);
                        q.Top = 2;
                        q.Condition = reanimationDivisionCriteria;
                        q.ReturnAttributes = new PathsCollection();
                        q.ReturnAttributes.Add(SSDisplayName);
                        q.ReturnAttributes.Add(new Path(DIVISION.sipBranch, BRANCH.sipLpuMain));
                        QueryResult r = q.Run();

                        if (r.Count == 1)
                        {
                            reanimationLinkBox.SelectedObject = r[0];
                        }
                    }

                    MainTableLayoutPanel.Controls.Add(reanimationLinkBox, 1, 2);
                    this.SetRequiredArmAttribute("CurrentDivision", true);
                    break;

                case "AnesthetistWorkSpace":
                    // The operation-room box searches and displays by room number. Its filter
                    // depends on CurrentDate and CurrentPost, so it is registered for refresh and
                    // re-filtered after each date or post change.
                    this.MaximumSize = new Size(1000, base.Height + 30);
                    this.Size = new Size(base.Width, base.Height + 30);
                    this.MinimumSize = this.Size;
                    MainTableLayoutPanel.RowCount = 3;
                    MainTableLayoutPanel.RowStyles.Add(new RowStyle(System.Windows.Forms.SizeType.Absolute, 30f));
                    Label operationText = new Label();
                    operationText.AutoSize = false;
                    operationText.Text = "Операционная";
                    operationText.Dock = DockStyle.Fill;
                    operationText.Font = new Font("Segoe UI", 10f);
                    operationText.TextAlign = ContentAlignment.MiddleLeft;
                    MainTableLayoutPanel.Controls.Add(operationText, 0, 2);

                    PriteTra.UI.LinkBox operationLinkBox = new PriteTra.UI.LinkBox();
                    operationLinkBox.Dock = DockStyle.Fill;
                    operationLinkBox.Size = new Size(344, 23);
                    operationLinkBox.Tag = "CurrentOperationRoom";
                    operationLinkBox.Entity = "AKUZ.OPERATION_ROOM";
                    operationLinkBox.BorderStyle = BorderStyle.FixedSingle;
                    operationLinkBox.OnEdited += OperationLinkBox_OnEdited;
                    operationLinkBox.HiddenFilter = GetOperationRoomCriteria();
                    operationLinkBox.SetSearchAndDisplayPath(new Path(OPERATION_ROOM.siaRoomNumber));
                    MainTableLayoutPanel.Controls.Add(operationLinkBox, 1, 2);
                    this.SetRequiredArmAttribute("CurrentOperationRoom", true);
                    ArmAttributeEvents.Add(operationLinkBox, new Tuple<RefreshArmAttributeEvent, GetCriteriaDelegate>(CurrentOperationRoomRefresh, GetOperationRoomCriteria));
                    break;

                case "DutyDoctorWorkSpace":
                    // The duty-doctor division box is not registered in ArmAttributeEvents; its
                    // filter does not read the working date or the post, so RefreshForm leaves it
                    // alone.
                    this.MaximumSize = new Size(1000, base.Height + 30);
                    this.Size = new Size(base.Width, base.Height + 30);
                    this.MinimumSize = this.Size;
                    MainTableLayoutPanel.RowCount = 3;
                    MainTableLayoutPanel.RowStyles.Add(new RowStyle(System.Windows.Forms.SizeType.Absolute, 30f));

                    //Отделение
                    Label divisionText = new Label();
                    divisionText.Text = "Отделение";
                    divisionText.AutoSize = false;
                    divisionText.TextAlign = ContentAlignment.MiddleLeft;
                    divisionText.Dock = DockStyle.Fill;
                    divisionText.Font = new Font("Segoe UI", 10f);
                    MainTableLayoutPanel.Controls.Add(divisionText, 0, 2);

                    PriteTra.UI.LinkBox dutyDoctorLinkBox = new PriteTra.UI.LinkBox();
                    dutyDoctorLinkBox.Dock = DockStyle.Fill;
                    dutyDoctorLinkBox.Tag = "CurrentDivision";
                    dutyDoctorLinkBox.Size = new Size(344, 23);
                    dutyDoctorLinkBox.Entity = "AKUZ.DIVISION";
                    dutyDoctorLinkBox.BorderStyle = BorderStyle.FixedSingle;
                    dutyDoctorLinkBox.OnEdited += DivisionLinkBox_OnEdited;
                    // This line reads CurrentPost.Division; with no post stored in ArmData, the
                    // division box starts empty.
                    dutyDoctorLinkBox.SelectedObject = this.CurrentPost?.Division;
                    dutyDoctorLinkBox.HiddenFilter = GetDutyDoctorDivisionCriteria();
                    MainTableLayoutPanel.Controls.Add(dutyDoctorLinkBox, 1, 2);
                    this.SetRequiredArmAttribute("CurrentDivision", true);
                    break;

                case "NurseСonsultativPoliclinicWorkSpace":
                case "NursePolyclinicWorkspace":
                case "ObstetricsPolyclinicNurseWorkspace":
                    // In the nurse contexts CurrentPostBox holds the nurse, and this extra row
                    // picks the doctor under "CurrentPost", which is required. Its hidden filter
                    // starts from GetPostCriteria, without the branch and user restrictions, and a
                    // preferred filter on the configured branch is set as well.
                    this.MaximumSize = new Size(1000, base.Height + 30);
                    this.Size = new Size(base.Width, base.Height + 30);
                    this.MinimumSize = this.Size;
                    MainTableLayoutPanel.RowCount = 3;
                    MainTableLayoutPanel.RowStyles.Add(new RowStyle(System.Windows.Forms.SizeType.Absolute, 30f));
                    Label sisterWorkspaceDoctorText = new Label();
                    sisterWorkspaceDoctorText.Text = "Врач";
                    sisterWorkspaceDoctorText.AutoSize = false;
                    sisterWorkspaceDoctorText.Dock = DockStyle.Fill;
                    sisterWorkspaceDoctorText.TextAlign = ContentAlignment.MiddleLeft;
                    sisterWorkspaceDoctorText.Font = new Font("Segoe UI", 10f);
                    MainTableLayoutPanel.Controls.Add(sisterWorkspaceDoctorText, 0, 2);

                    PriteTra.UI.LinkBox sisterWorkspaceDoctorLinkBox = new PriteTra.UI.LinkBox();
                    sisterWorkspaceDoctorLinkBox.Tag = "CurrentPost";
                    sisterWorkspaceDoctorLinkBox.Entity = "AKUZ.POST";
                    sisterWorkspaceDoctorLinkBox.Dock = DockStyle.Fill;
                    sisterWorkspaceDoctorLinkBox.Size = new Size(344, 23);
                    sisterWorkspaceDoctorLinkBox.BorderStyle = BorderStyle.FixedSingle;
                    sisterWorkspaceDoctorLinkBox.HiddenFilter = GetPostForNurseCriteria();
                    sisterWorkspaceDoctorLinkBox.PreferredFilter = new Criterion(new Path(RESOURCE.sipDivision, DIVISION.sipBranch), new BaseObjectOperand(LocalConfiguration.Branch));
                    // Sharing CurrentPostBox_OnEdited stores the doctor under this box's Tag and
                    // runs RefreshForm, so the room row and other dependent boxes follow the
                    // doctor rather than the nurse.
                    sisterWorkspaceDoctorLinkBox.OnEdited += CurrentPostBox_OnEdited;
                    MainTableLayoutPanel.Controls.Add(sisterWorkspaceDoctorLinkBox, 1, 2);
                    this.SetRequiredArmAttribute("CurrentPost", true);
                    ArmAttributeEvents.Add(sisterWorkspaceDoctorLinkBox, new Tuple<RefreshArmAttributeEvent, GetCriteriaDelegate>(CurrentPostRefresh, GetPostForNurseCriteria));
                    break;
                case "DayHospitalPolyclinicWorkspace":
                    // CurrentNurse is non-null here only when a nurse post has already been stored
                    // under "CurrentNurse". In that case two rows are added, division in row 2 and
                    // doctor in row 3, and the form grows by 60; otherwise a single division row
                    // is added.
                    if (this.CurrentNurse != null)
                    {
                        this.MaximumSize = new Size(1000, base.Height + 60);
                        this.Size = new Size(base.Width, base.Height + 60);
                        this.MinimumSize = this.Size;
                        MainTableLayoutPanel.RowCount = 4;
                        MainTableLayoutPanel.RowStyles.Add(new RowStyle(System.Windows.Forms.SizeType.Absolute, 30f));
                        MainTableLayoutPanel.RowStyles.Add(new RowStyle(System.Windows.Forms.SizeType.Absolute, 30f));

                        //Отделение
                        Label dhdDivisionText = new Label();
                        dhdDivisionText.Text = "Отделение";
                        dhdDivisionText.AutoSize = false;
                        dhdDivisionText.Dock = DockStyle.Fill;
                        dhdDivisionText.Font = new Font("Segoe UI", 10f);
                        dhdDivisionText.TextAlign = ContentAlignment.MiddleLeft;
                        MainTableLayoutPanel.Controls.Add(dhdDivisionText, 0, 2);

                        PriteTra.UI.LinkBox dhdDivisionLinkBox = new PriteTra.UI.LinkBox();
                        dhdDivisionLinkBox.Tag = "CurrentDivision";
                        dhdDivisionLinkBox.Dock = DockStyle.Fill;
                        dhdDivisionLinkBox.Entity = "AKUZ.DIVISION";
                        dhdDivisionLinkBox.Size = new Size(344, 23);
                        dhdDivisionLinkBox.BorderStyle = BorderStyle.FixedSingle;
                        dhdDivisionLinkBox.OnEdited += DivisionLinkBox_OnEdited;
                        dhdDivisionLinkBox.HiddenFilter = GetDayHospitalDivisionCriteria();
                        // The nurse's own division is taken when it is of type 8 or 9 in the enum
                        // holder; otherwise the single-match query below decides.
                        if (this.CurrentNurse.Division.DivisionType.Equals(PriteTra.Entities.BaseEnumHolder.CurrentHolder["DivisionType", 8, null]) ||
                            this.CurrentNurse.Division.DivisionType.Equals(PriteTra.Entities.BaseEnumHolder.CurrentHolder["DivisionType", 9, null]))
                        {
                            dhdDivisionLinkBox.SelectedObject = this.CurrentNurse.Division;
                        }
                        else
                        {
                            Query q = new Query(DIVISION._Entity);
                            q.Top = 2;
                            q.Condition = GetDayHospitalDivisionCriteria();
                            q.ReturnAttributes = new PathsCollection();
                            q.ReturnAttributes.Add(SSDisplayName);
                            q.ReturnAttributes.Add(new Path(DIVISION.sipBranch, BRANCH.sipLpuMain));
                            QueryResult r = q.Run();

                            if (r.Count == 1)
                            {
                                dhdDivisionLinkBox.SelectedObject = r[0];
                            }
                        }

                        MainTableLayoutPanel.Controls.Add(dhdDivisionLinkBox, 1, 2);
                        this.SetRequiredArmAttribute("CurrentDivision", true);
                        // Registered so that a change of nurse, post or date re-runs
                        // CurrentDayHospitalDivisionRefresh, which keeps a day-hospital division
                        // or picks one again.
                        this.ArmAttributeEvents.Add(dhdDivisionLinkBox, new Tuple<RefreshArmAttributeEvent, GetCriteriaDelegate>(CurrentDayHospitalDivisionRefresh, GetDayHospitalDivisionCriteria));

                        //Врач
                        Label dhdPostText = new Label();
                        dhdPostText.Text = "Врач";
                        dhdPostText.AutoSize = false;
                        dhdPostText.Dock = DockStyle.Fill;
                        dhdPostText.Font = new Font("Segoe UI", 10f);
                        dhdPostText.TextAlign = ContentAlignment.MiddleLeft;
                        MainTableLayoutPanel.Controls.Add(dhdPostText, 0, 3);

                        PriteTra.UI.LinkBox dhdPostLinkBox = new PriteTra.UI.LinkBox();
                        dhdPostLinkBox.Tag = "CurrentPost";
                        dhdPostLinkBox.Dock = DockStyle.Fill;
                        dhdPostLinkBox.Entity = "AKUZ.POST";
                        dhdPostLinkBox.Size = new Size(344, 23);
                        dhdPostLinkBox.BorderStyle = BorderStyle.FixedSingle;
                        dhdPostLinkBox.OnEdited += CurrentPostBox_OnEdited;
                        // The doctor list keeps the day-hospital division types and adds a
                        // speciality group built around VO21SpecialityNurse; with both keys
                        // required, CanClose needs both the nurse and the doctor.
                        dhdPostLinkBox.HiddenFilter = GetPostForNurseDayHospitalCriteria();
                        MainTableLayoutPanel.Controls.Add(dhdPostLinkBox, 1, 3);
                        this.SetRequiredArmAttribute("CurrentPost", true);
                        this.ArmAttributeEvents.Add(dhdPostLinkBox, new Tuple<RefreshArmAttributeEvent, GetCriteriaDelegate>(CurrentPostRefresh, GetPostForNurseDayHospitalCriteria));
                    }
                    else
                    {
                        //Отделение
                        this.MaximumSize = new Size(1000, base.Height + 30);
                        this.Size = new Size(base.Width, base.Height + 30);
                        this.MinimumSize = this.Size;
                        MainTableLayoutPanel.RowCount = 3;
                        MainTableLayoutPanel.RowStyles.Add(new RowStyle(System.Windows.Forms.SizeType.Absolute, 30f));
                        Label dhdWorkspaceDivisionText = new Label();
                        dhdWorkspaceDivisionText.Text = "Отделение";
                        dhdWorkspaceDivisionText.AutoSize = false;
                        dhdWorkspaceDivisionText.Dock = DockStyle.Fill;
                        dhdWorkspaceDivisionText.Font = new Font("Segoe UI", 10f);
                        dhdWorkspaceDivisionText.TextAlign = ContentAlignment.MiddleLeft;
                        MainTableLayoutPanel.Controls.Add(dhdWorkspaceDivisionText, 0, 2);

                        PriteTra.UI.LinkBox dhdWorkspaceDivisionLinkBox = new PriteTra.UI.LinkBox();
                        dhdWorkspaceDivisionLinkBox.Tag = "CurrentDivision";
                        dhdWorkspaceDivisionLinkBox.Dock = DockStyle.Fill;
                        dhdWorkspaceDivisionLinkBox.Entity = "AKUZ.DIVISION";
                        dhdWorkspaceDivisionLinkBox.Size = new Size(344, 23);
                        dhdWorkspaceDivisionLinkBox.BorderStyle = BorderStyle.FixedSingle;
                        dhdWorkspaceDivisionLinkBox.OnEdited += DivisionLinkBox_OnEdited;
                        dhdWorkspaceDivisionLinkBox.HiddenFilter = GetDayHospitalDivisionCriteria();
                        // With no post stored yet, the division box starts empty and the user has
                        // to choose a division.
                        if (this.CurrentPost != null)
                        {
                            if (this.CurrentPost.Division.DivisionType.Equals(PriteTra.Entities.BaseEnumHolder.CurrentHolder["DivisionType", 8, null]) ||
                                this.CurrentPost.Division.DivisionType.Equals(PriteTra.Entities.BaseEnumHolder.CurrentHolder["DivisionType", 9, null]))
                            {
                                dhdWorkspaceDivisionLinkBox.SelectedObject = this.CurrentPost.Division;
                            }
                            else
                            {
                                Query q = new Query(DIVISION._Entity);
                                q.Top = 2;
                                q.Condition = GetDayHospitalDivisionCriteria();
                                q.ReturnAttributes = new PathsCollection();
                                q.ReturnAttributes.Add(SSDisplayName);
                                q.ReturnAttributes.Add(new Path(DIVISION.sipBranch, BRANCH.sipLpuMain));
                                QueryResult r = q.Run();

                                if (r.Count == 1)
                                {
                                    dhdWorkspaceDivisionLinkBox.SelectedObject = r[0];
                                }
                            }
                        }

                        MainTableLayoutPanel.Controls.Add(dhdWorkspaceDivisionLinkBox, 1, 2);
                        this.SetRequiredArmAttribute("CurrentDivision", true);
                        this.ArmAttributeEvents.Add(dhdWorkspaceDivisionLinkBox, new Tuple<RefreshArmAttributeEvent, GetCriteriaDelegate>(CurrentDayHospitalDivisionRefresh, GetDayHospitalDivisionCriteria));
                    }
                    break;

                default:
                    this.MaximumSize = new Size(1000, 76);
                    this.Size = new Size(516, 76);
                    this.MinimumSize = this.Size;
                    break;
            }

            // These contexts get an optional reception-room row after the context rows. The nurse
            // contexts already used row 2 for the doctor, so the room goes into row 3; the others
            // use row 2. The form grows by another 30 pixels on top of any growth from the switch
            // above.
            if (_Context == "DistrictDoctorPolyclinicWorkspace" ||
                _Context == "NursePolyclinicWorkspace" ||
                _Context == "DiagnosticDoctorPolyclinicWorkspace" ||
                _Context == "SpecialistDoctorPolyclinicWorkspace" ||
                _Context == "ObstetricsPolyclinicWorkspace" ||
                _Context == "ObstetricsPolyclinicNurseWorkspace" ||
                _Context == "DiagnostiskWorkSpace")
            {
                int row = _Context == "NursePolyclinicWorkspace" ||
                _Context == "ObstetricsPolyclinicNurseWorkspace" ? 3 : 2;
                this.MaximumSize = new Size(1000, base.Height + 30);
                this.Size = new Size(base.Width, base.Height + 30);
                this.MinimumSize = this.Size;
                MainTableLayoutPanel.RowCount = row;
                MainTableLayoutPanel.RowStyles.Add(new RowStyle(System.Windows.Forms.SizeType.Absolute, 30f));
                Label roomTextLabel = new Label();
                roomTextLabel.Text = "Кабинет приема";
                roomTextLabel.AutoSize = false;
                roomTextLabel.Dock = DockStyle.Fill;
                roomTextLabel.TextAlign = ContentAlignment.MiddleLeft;
                roomTextLabel.Font = new Font("Segoe UI", 10f, FontStyle.Italic);
                MainTableLayoutPanel.Controls.Add(roomTextLabel, 0, row);

                PriteTra.UI.LinkBox roomLinkBox = new PriteTra.UI.LinkBox();
                roomLinkBox.Tag = "CurrentRoom";
                roomLinkBox.Entity = "AKUZ.ROOM";
                roomLinkBox.Dock = DockStyle.Fill;
                roomLinkBox.Size = new Size(344, 23);
                roomLinkBox.BorderStyle = BorderStyle.FixedSingle;
                roomLinkBox.HiddenFilter = GetRoomCriteria();
                roomLinkBox.OnEdited += RoomLinkBox_OnEdited;
                // A post linked to exactly one room gets that room preselected; with no links or
                // several the user chooses. For example, a post with two linked rooms leaves the
                // box empty.
                if (this.CurrentPost != null && this.CurrentPost.PostRooms.Count == 1)
                {
                    roomLinkBox.SelectedObject = (this.CurrentPost.PostRooms[0] as POST_ROOM).Room;
                }
                MainTableLayoutPanel.Controls.Add(roomLinkBox, 1, row);
                // The room is only registered for refresh, not added to the required keys, so
                // CanClose accepts an empty room.
                ArmAttributeEvents.Add(roomLinkBox, new Tuple<RefreshArmAttributeEvent, GetCriteriaDelegate>(CurrentRoomRefresh, GetRoomCriteria));
            }

        }

        /// <summary>
        /// Adds or replaces the entry. A null value is stored as an entry too, and CanClose then
        /// treats it as missing for a required key.
        /// </summary>
        private void SetArmAttribute(string valueName, object value)
        {
            if (ArmData.ContainsKey(valueName)) ArmData[valueName] = value;
            else ArmData.Add(valueName, value);
        }

        /// <summary>
        /// Returns the stored value, or null for a missing key, except for "CurrentDateTime", which
        /// is derived on demand. Example: a stored date at midnight and a present time of day of
        /// 14:20 give that date at 14:20. The derivation indexes "CurrentDate" directly, so the
        /// date entry must exist.
        /// </summary>
        public object GetArmAttribute(string nameAttribute)
        {
            object value = null;
            if (ArmData.ContainsKey(nameAttribute)) value = ArmData[nameAttribute];
            else
            {
                if (nameAttribute == "CurrentDateTime")
                {
                    DateTime dt = Convert.ToDateTime(ArmData["CurrentDate"]);
                    value = dt.Add(LocalConfiguration.GetDateTime().TimeOfDay);
                }
            }
            return value;
        }

        /// <summary>
        /// Appends the key to RequiredArmAttributes; nothing removes it later, so the requirement
        /// holds for the life of the form.
        /// </summary>
        private void SetRequiredArmAttribute(string attributeKey, bool required)
        {
            this.RequiredArmAttributes.Add(attributeKey);
        }

        /// <summary>
        /// The picker's Tag names the ArmData key ("CurrentDate"); the new value is stored, then
        /// every dependent box is re-filtered for the new date.
        /// </summary>
        private void CurrentDatePicker_ValueChanged(object sender, EventArgs e)
        {
            object value = ((DateTimePicker)sender).Value;
            string attributeKey = (string)((DateTimePicker)sender).Tag;

            SetArmAttribute(attributeKey, value);
            RefreshForm();
        }

        /// <summary>
        /// Serves CurrentPostBox and the extra doctor boxes. The picked post is reloaded with the
        /// listed paths, stored under the box's Tag ("CurrentPost" or "CurrentNurse"), and
        /// RefreshForm runs. When the box is cleared nothing is written, so ArmData keeps the
        /// previous post.
        /// </summary>
        private void CurrentPostBox_OnEdited(object sender, EventArgs e)
        {
            PriteTra.UI.LinkBox linkBox = (PriteTra.UI.LinkBox)sender;
            if (linkBox.SelectedObject != null)
            {
                linkBox.SelectedObject.FetchAttributes = new PathsCollection();
                linkBox.SelectedObject.FetchAttributes.Add(new Path(POST.sipWorker));
                linkBox.SelectedObject.FetchAttributes.Add(new Path(RESOURCE.siaDateEnd)); //новое - сестринский контроль
                linkBox.SelectedObject.FetchAttributes.Add(new Path(RESOURCE.siaDateBegin)); //новое - сестринский контроль
                linkBox.SelectedObject.FetchAttributes.Add(new Path(RESOURCE.sipSpeciality)); //новое - сестринский контроль
                linkBox.SelectedObject.FetchAttributes.Add(new Path(POST.sipEhrRusCncm76clke)); //новое - сестринский контроль
                linkBox.SelectedObject.FetchAttributes.Add(new Path(RESOURCE.sipPostType, POST_TYPE.siaCode)); //новое - сестринский контроль
                linkBox.SelectedObject.FetchAttributes.Add(new Path(POST.sicPostRooms, POST_ROOM.sipRoom, RESOURCE.siaDateEnd)); //новое - сестринский контроль
                linkBox.SelectedObject.FetchAttributes.Add(new Path(POST.sicPostRooms, POST_ROOM.sipRoom, RESOURCE.siaDateBegin)); //новое - сестринский контроль
                linkBox.SelectedObject.FetchAttributes.Add(new Path(POST.sicPostRooms, POST_ROOM.sipRoom, SSDisplayName));
                linkBox.SelectedObject.FetchAttributes.Add(new Path(POST.sicPostRooms, POST_ROOM.sipRoom, RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.sipLpuMain));
                linkBox.SelectedObject.FetchAttributes.Add(new Path(RESOURCE.sipDivision, DIVISION.siaName));
                linkBox.SelectedObject.FetchAttributes.Add(new Path(RESOURCE.sipDivision, DIVISION.siaCode));
                linkBox.SelectedObject.FetchAttributes.Add(new Path(RESOURCE.sipDivision, DIVISION.sipPost, SSDisplayName));
                linkBox.SelectedObject.FetchAttributes.Add(new Path(RESOURCE.sipDivision, DIVISION.sipDivisionType, ENUMS.siaCode));
                linkBox.SelectedObject.FetchAttributes.Add(new Path(RESOURCE.sipDivision, DIVISION.sipDivisionType, ENUMS.siaName));
                linkBox.SelectedObject.FetchAttributes.Add(new Path(RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.siaBranchCode));
                linkBox.SelectedObject.FetchAttributes.Add(new Path(RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.sipLpuMain, LPU_MAIN.siaCode));
                // The fetch completes before the post is stored, so its dates, rooms and division
                // are in place when the checks in RefreshForm run straight after.
                linkBox.SelectedObject.Fetch(true);
                POST value = (POST)linkBox.SelectedObject;
                string attributeKey = (string)linkBox.Tag;
                SetArmAttribute(attributeKey, value);
                RefreshForm();
            }
        }

        /// <summary>
        /// Same pattern for division boxes: name, code, type and branch institution are reloaded,
        /// the division is stored under the Tag ("CurrentDivision" in every box SettingsRun builds)
        /// and the form is refreshed. A cleared box writes nothing.
        /// </summary>
        private void DivisionLinkBox_OnEdited(object sender, EventArgs e)
        {
            PriteTra.UI.LinkBox linkBox = (PriteTra.UI.LinkBox)sender;
            if (linkBox.SelectedObject != null)
            {
                linkBox.SelectedObject.FetchAttributes = new PathsCollection();
                linkBox.SelectedObject.FetchAttributes.Add(new Path(DIVISION.siaName));
                linkBox.SelectedObject.FetchAttributes.Add(new Path(DIVISION.siaCode));
                linkBox.SelectedObject.FetchAttributes.Add(new Path(DIVISION.sipDivisionType, ENUMS.siaCode));
                linkBox.SelectedObject.FetchAttributes.Add(new Path(DIVISION.sipDivisionType, ENUMS.siaName));
                linkBox.SelectedObject.FetchAttributes.Add(new Path(DIVISION.sipBranch, BRANCH.siaBranchCode));
                linkBox.SelectedObject.FetchAttributes.Add(new Path(DIVISION.sipBranch, BRANCH.sipLpuMain, LPU_MAIN.siaCode));
                linkBox.SelectedObject.Fetch();
                DIVISION value = (DIVISION)linkBox.SelectedObject;
                string attributeKey = (string)linkBox.Tag;
                SetArmAttribute(attributeKey, value);
                RefreshForm();
            }
        }

        /// <summary>
        /// Reloads the room's dates, number, main division and block before storing it, so
        /// CurrentOperationRoomRefresh can test DateBegin and DateEnd.
        /// </summary>
        private void OperationLinkBox_OnEdited(object sender, EventArgs e)
        {
            PriteTra.UI.LinkBox linkBox = (PriteTra.UI.LinkBox)sender;
            if (linkBox.SelectedObject != null)
            {
                linkBox.SelectedObject.FetchAttributes = new PathsCollection();
                linkBox.SelectedObject.FetchAttributes.Add(new Path(OPERATION_ROOM.siaDateEnd));
                linkBox.SelectedObject.FetchAttributes.Add(new Path(OPERATION_ROOM.siaDateBegin));
                linkBox.SelectedObject.FetchAttributes.Add(new Path(OPERATION_ROOM.siaRoomNumber));
                linkBox.SelectedObject.FetchAttributes.Add(new Path(OPERATION_ROOM.sipMainDivision));
                linkBox.SelectedObject.FetchAttributes.Add(new Path(OPERATION_ROOM.sipOperationBlock));
                linkBox.SelectedObject.Fetch();
                OPERATION_ROOM value = (OPERATION_ROOM)linkBox.SelectedObject;
                string attributeKey = (string)linkBox.Tag;
                SetArmAttribute(attributeKey, value);
                RefreshForm();
            }
        }

        /// <summary>
        /// Unlike the other handlers, this one writes even when the box is cleared, storing null
        /// under "CurrentRoom", and it does not call RefreshForm; no other registered box reads the
        /// room.
        /// </summary>
        private void RoomLinkBox_OnEdited(object sender, EventArgs e)
        {
            PriteTra.UI.LinkBox linkBox = (PriteTra.UI.LinkBox)sender;
            if (linkBox.SelectedObject != null)
            {
                linkBox.SelectedObject.FetchAttributes = new PathsCollection();
                linkBox.SelectedObject.FetchAttributes.Add(new Path(RESOURCE.siaDateEnd));
                linkBox.SelectedObject.FetchAttributes.Add(new Path(RESOURCE.siaDateBegin));
                linkBox.SelectedObject.FetchAttributes.Add(new Path(ROOM.sicPostRooms, POST_ROOM.sipPost));
                linkBox.SelectedObject.FetchAttributes.Add(new Path(RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.sipLpuMain));
                linkBox.SelectedObject.Fetch();
            }
            ROOM value = (ROOM)linkBox.SelectedObject;
            string attributeKey = (string)linkBox.Tag;
            this.SetArmAttribute(attributeKey, value);
        }

        /// <summary>
        /// Reloads the state's institution, division, dates, number, profile and post links before
        /// storing it under the box's Tag and refreshing; CurrentStateRefresh reads LpuMain,
        /// ActualDate and BeginDate from what is loaded here.
        /// </summary>
        private void StateLinkBox_OnEdited(object sender, EventArgs e)
        {
            PriteTra.UI.LinkBox linkBox = (PriteTra.UI.LinkBox)sender;
            if (linkBox.SelectedObject != null)
            {
                linkBox.SelectedObject.FetchAttributes = new PathsCollection();
                linkBox.SelectedObject.FetchAttributes.Add(new Path(STATE.sipLpuMain));
                linkBox.SelectedObject.FetchAttributes.Add(new Path(STATE.sipDivision));
                linkBox.SelectedObject.FetchAttributes.Add(new Path(STATE.siaBeginDate));
                linkBox.SelectedObject.FetchAttributes.Add(new Path(STATE.siaRoomNumber));
                linkBox.SelectedObject.FetchAttributes.Add(new Path(STATE.siaActualDate));
                linkBox.SelectedObject.FetchAttributes.Add(new Path(STATE.siaStateNumber));
                linkBox.SelectedObject.FetchAttributes.Add(new Path(STATE.sichStateProfile));
                linkBox.SelectedObject.FetchAttributes.Add(new Path(STATE.sipEhrRusFl82iuutib));
                linkBox.SelectedObject.FetchAttributes.Add(new Path(STATE.sicStatePosts, STATE_POST.sipSister));
                linkBox.SelectedObject.FetchAttributes.Add(new Path(STATE.sicStatePosts, STATE_POST.siaDateEnd));
                linkBox.SelectedObject.FetchAttributes.Add(new Path(STATE.sicStatePosts, STATE_POST.siaDateBegin));
                linkBox.SelectedObject.FetchAttributes.Add(new Path(STATE.sicStatePosts, STATE_POST.sipResponsiblePost));
                linkBox.SelectedObject.Fetch();
                object value = linkBox.SelectedObject;
                string attributeKey = (string)linkBox.Tag;
                SetArmAttribute(attributeKey, value);
                RefreshForm();
            }
        }

        /// <summary>
        /// Rebuilds the filter, then drops the stored post when the working date lies outside its
        /// validity: DateBegin after the date, or a DateEnd before it. Example: a post ending on
        /// day 10 is kept when working on day 10 and cleared on day 11. DateBegin must be loaded,
        /// since its Value is read without a null test.
        /// </summary>
        private void CurrentPostRefresh(Control sender, GetCriteriaDelegate getCriteria)
        {
            PriteTra.UI.LinkBox linkBox = sender as PriteTra.UI.LinkBox;
            if (linkBox != null)
            {
                linkBox.HiddenFilter = getCriteria?.Invoke();

                if (CurrentPost != null)
                {
                    if (CurrentPost.DateBegin.Value > CurrentDate ||
                        (!CurrentPost.DateEnd.IsNull && CurrentPost.DateEnd.Value < CurrentDate))
                    {
                        linkBox.SelectedObject = null;
                        CurrentPost = null;
                    }
                }

                linkBox.Refresh();
            }
        }

        /// <summary>
        /// Same validity test as CurrentPostRefresh, applied to the nurse entry; it only clears,
        /// never chooses a replacement.
        /// </summary>
        private void CurrentNurseRefresh(Control sender, GetCriteriaDelegate getCriteria)
        {
            PriteTra.UI.LinkBox linkBox = sender as PriteTra.UI.LinkBox;
            if (linkBox != null)
            {
                linkBox.HiddenFilter = getCriteria?.Invoke();

                if (CurrentNurse != null)
                {
                    if (CurrentNurse.DateBegin.Value > CurrentDate ||
                        (!CurrentNurse.DateEnd.IsNull && CurrentNurse.DateEnd.Value < CurrentDate))
                    {
                        linkBox.SelectedObject = null;
                        CurrentNurse = null;
                    }
                }

                linkBox.Refresh();
            }
        }

        /// <summary>
        /// Same validity rule for the operation room; a room whose DateEnd equals the working date
        /// is kept.
        /// </summary>
        private void CurrentOperationRoomRefresh(Control sender, GetCriteriaDelegate getCriteria)
        {
            PriteTra.UI.LinkBox linkBox = sender as PriteTra.UI.LinkBox;
            if (linkBox != null)
            {
                linkBox.HiddenFilter = getCriteria?.Invoke();

                if (CurrentOperationRoom != null)
                {
                    if (CurrentOperationRoom.DateBegin.Value > CurrentDate ||
                        (!CurrentOperationRoom.DateEnd.IsNull && CurrentOperationRoom.DateEnd.Value < CurrentDate))
                    {
                        linkBox.SelectedObject = null;
                        CurrentOperationRoom = null;
                    }
                }

                linkBox.Refresh();
            }
        }

        /// <summary>
        /// Drops the state when it belongs to another institution than the chosen post's, compared
        /// by LpuID, or when it has an ActualDate before the working date while its BeginDate is on
        /// or after that date. Whenever a state is stored, CurrentPost must be set with its
        /// division, branch and institution loaded.
        /// </summary>
        private void CurrentStateRefresh(Control sender, GetCriteriaDelegate getCriteria)
        {
            PriteTra.UI.LinkBox linkBox = sender as PriteTra.UI.LinkBox;
            if (linkBox != null)
            {
                linkBox.HiddenFilter = getCriteria?.Invoke();

                if (CurrentState != null)
                {
                    if (CurrentState.LpuMain.LpuID.Value != CurrentPost.Division.Branch.LpuMain.LpuID.Value ||
                        (!CurrentState.ActualDate.IsNull && (CurrentState.ActualDate.Value < CurrentDate && CurrentState.BeginDate.Value >= CurrentDate)))
                    {
                        linkBox.SelectedObject = null;
                        CurrentState = null;
                    }
                }
                linkBox.Refresh();
            }
        }

        /// <summary>
        /// needReset set to true here means the selection is kept; the reset below runs only while
        /// it stays false. A post with exactly one room forces that room into both the box and
        /// ArmData. With several rooms, the current room is kept only if one of its post links
        /// points at the chosen post and its own dates cover the working date. With no post chosen,
        /// any room is cleared.
        /// </summary>
        private void CurrentRoomRefresh(Control sender, GetCriteriaDelegate getCriteria)
        {
            PriteTra.UI.LinkBox linkBox = sender as PriteTra.UI.LinkBox;
            if (linkBox != null)
            {
                linkBox.HiddenFilter = getCriteria?.Invoke();

                bool needReset = false;
                if (CurrentPost != null)
                {
                    // Example: switching to a post whose only room is R replaces any earlier
                    // choice with R, and no date check is made on R in this branch.
                    if (CurrentPost.PostRooms.Count == 1)
                    {
                        linkBox.SelectedObject = (CurrentPost.PostRooms[0] as POST_ROOM).Room;
                        this.CurrentRoom = (CurrentPost.PostRooms[0] as POST_ROOM).Room;
                        needReset = true;
                    }
                    else if (CurrentRoom != null)
                    {
                        // Each of the room's links is compared with the chosen post via
                        // BaseObject.Equals; the links and their posts were loaded by
                        // RoomLinkBox_OnEdited.
                        foreach (BaseObject roomPost in CurrentRoom.PostRooms)
                        {
                            if (BaseObject.Equals(((POST_ROOM)roomPost).Post, CurrentPost))
                            {
                                needReset = true;
                                break;
                            }
                        }
                        // After the link check, the room's own dates can still reject it. Keeping
                        // it requires DateBegin on or before the working date and DateEnd null
                        // or not before it. For example, a room beginning 05.03 is rejected on
                        // 04.03 and kept on 05.03.
                        if ((!CurrentRoom.DateEnd.IsNull && CurrentRoom.DateEnd.Value < CurrentDate) || CurrentRoom.DateBegin.Value > CurrentDate)
                        {
                            needReset = false;
                        }
                    }
                }
                if (!needReset)
                {
                    linkBox.SelectedObject = null;
                    CurrentRoom = null;
                }
                linkBox.Refresh();
            }
        }

        /// <summary>
        /// Keeps the box's division when it already is of type 8 or 9. Otherwise it picks again,
        /// first from the nurse, then from the post: that person's own division when it is of type
        /// 8 or 9, else the one division the day-hospital criteria match, with two or more matches
        /// clearing the box. With neither nurse nor post stored, the selection is left unchanged.
        /// Only the box is changed here; this method writes nothing to ArmData.
        /// </summary>
        private void CurrentDayHospitalDivisionRefresh(Control sender, GetCriteriaDelegate getCriteria)
        {
            PriteTra.UI.LinkBox linkBox = sender as PriteTra.UI.LinkBox;
            if (linkBox != null)
            {
                linkBox.HiddenFilter = getCriteria?.Invoke();

                bool needReset = true;
                DIVISION currentDivision = linkBox.SelectedObject as DIVISION;
                if (currentDivision != null)
                {
                    needReset = !currentDivision.DivisionType.Equals(PriteTra.Entities.BaseEnumHolder.CurrentHolder["DivisionType", 8, null]) &&
                        !currentDivision.DivisionType.Equals(PriteTra.Entities.BaseEnumHolder.CurrentHolder["DivisionType", 9, null]);
                }

                if (needReset)
                {
                    if (CurrentNurse != null)
                    {
                        if (CurrentNurse.Division.DivisionType.Equals(PriteTra.Entities.BaseEnumHolder.CurrentHolder["DivisionType", 8, null]) ||
                            CurrentNurse.Division.DivisionType.Equals(PriteTra.Entities.BaseEnumHolder.CurrentHolder["DivisionType", 9, null]))
                        {
                            // The box is assigned only when the division differs from its current
                            // selection.
                            if (!BaseObject.Equals(linkBox.SelectedObject, CurrentNurse.Division))
                            {
                                linkBox.SelectedObject = CurrentNurse.Division;
                            }
                        }
                        else
                        {
                            Query q = new Query(DIVISION._Entity);
                            q.Top = 2;
                            q.Condition = GetDayHospitalDivisionCriteria();
                            q.ReturnAttributes = new PathsCollection();
                            q.ReturnAttributes.Add(SSDisplayName);
                            q.ReturnAttributes.Add(new Path(DIVISION.sipBranch, BRANCH.sipLpuMain));
                            QueryResult r = q.Run();

                            if (r.Count == 1)
                            {
                                if (!BaseObject.Equals(linkBox.SelectedObject, r[0]))
                                {
                                    linkBox.SelectedObject = r[0];
                                }
                            }
                            else
                            {
                                linkBox.SelectedObject = null;
                            }
                        }
                    }
                    else if (CurrentPost != null && CurrentPost != null)
                    {
                        if (CurrentPost.Division.DivisionType.Equals(PriteTra.Entities.BaseEnumHolder.CurrentHolder["DivisionType", 8, null]) ||
                            CurrentPost.Division.DivisionType.Equals(PriteTra.Entities.BaseEnumHolder.CurrentHolder["DivisionType", 9, null]))
                        {
                            if (!BaseObject.Equals(linkBox.SelectedObject, CurrentPost.Division))
                            {
                                linkBox.SelectedObject = CurrentPost.Division;
                            }
                        }
                        else
                        {
                            Query q = new Query(DIVISION._Entity);
                            q.Top = 2;
                            q.Condition = GetDayHospitalDivisionCriteria();
                            q.ReturnAttributes = new PathsCollection();
                            q.ReturnAttributes.Add(SSDisplayName);
                            q.ReturnAttributes.Add(new Path(DIVISION.sipBranch, BRANCH.sipLpuMain));
                            QueryResult r = q.Run();

                            if (r.Count == 1)
                            {
                                if (!BaseObject.Equals(linkBox.SelectedObject, r[0]))
                                {
                                    linkBox.SelectedObject = r[0];
                                }
                            }
                            else
                            {
                                linkBox.SelectedObject = null;
                            }
                        }
                    }
                }

                linkBox.Refresh();
            }
        }

        /// <summary>
        /// Base filter for posts on the working date. The post's division must be active, its
        /// institution must be the configured one unless the supervisor module is loaded, DateBegin
        /// must be on or before CurrentDate and DateEnd empty or strictly after it. Example: on day
        /// 10 a post ending on day 11 passes and one ending on day 10 does not.
        /// </summary>
        private Criteria GetPostCriteria()
        {
            Criteria crit = new Criteria();
            if (!SupervisorClientModule.IsLoaded)
            {
                crit.Add(new Criterion(new Path(RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.sipLpuMain), new BaseObjectOperand(LocalConfiguration.LpuMain, null)));
            }

            crit.Add(new Criterion(new Path(RESOURCE.sipDivision, DIVISION.siaIsActive), new ConstOperand(true)));
            crit.Add(new Criterion(new Path(RESOURCE.siaDateBegin), new ConstOperand(CurrentDate), CriterionOperator.LessOrEqual));
            Criteria dateSubCriteria = new Criteria(ConditionType.Or);
            dateSubCriteria.Add(new Criterion(new Path(RESOURCE.siaDateEnd), new ConstOperand(null)));
            dateSubCriteria.Add(new Criterion(new Path(RESOURCE.siaDateEnd), new ConstOperand(CurrentDate), CriterionOperator.Greater));
            crit.Add(dateSubCriteria);

            return crit;
        }

        /// <summary>
        /// Unless the local admin module is loaded, adds the configured branch and the posts of
        /// every user account sharing the current user's identity to the base filter. Example: an
        /// identity with two accounts whose posts have resource ids 101 and 205 yields ResourceID
        /// In (101, 205). With no such posts the id restriction is left out and only the branch
        /// limit applies.
        /// </summary>
        private Criteria GetCurrentPostCriteria()
        {
            Criteria crit = GetPostCriteria();

            if (!LocalAdminClientModule.IsLoaded)
            {
                crit.Add(new Criterion(new Path(RESOURCE.sipDivision, DIVISION.sipBranch), new BaseObjectOperand(LocalConfiguration.Branch, null)));
            }

            if (!LocalAdminClientModule.IsLoaded && LocalConfiguration.CurrentUser != null)
            {
                var currentUser = LocalConfiguration.CurrentUser.Clone() as USERS;
                if (currentUser != null)
                {
                    currentUser.FetchAttributes = new PathsCollection();
                    // The path runs from the user to its identity, back to all accounts of that
                    // identity read as USERS, and on to each account's post resource id.
                    currentUser.FetchAttributes.Add(new Path(BASE_USERS.sipIdentity, IDENTITY.sicBaseUserss, new StepAs(USERS._Entity), USERS.sipPost, RESOURCE.siaResourceID));
                    currentUser.Fetch(true);

                    List<int> resourceIDs = new System.Collections.Generic.List<int>();
                    foreach (BaseObject baseUser in currentUser.Identity.BaseUserss)
                    {
                        USERS user = baseUser as USERS;
                        if (user != null && user.Post != null)
                        {
                            resourceIDs.Add(user.Post.ResourceID.Value);
                        }
                    }

                    if (resourceIDs.Count > 0)
                    {
                        crit.Add(new Criterion(new Path(RESOURCE.siaResourceID), new ConstOperand(resourceIDs), CriterionOperator.In));
                    }
                }
            }

            return crit;
        }

        /// <summary>
        /// The one-item OR group acts as a plain extra condition: the speciality id must equal
        /// VO21SpecialityNurse.
        /// </summary>
        private Criteria GetNurseCriteria()
        {
            Criteria crit = GetCurrentPostCriteria();
            Criteria spCrit = new Criteria(ConditionType.Or);
            spCrit.Add(new Criterion(new Path(POST.sipV021Speciality, V021_SPECIALITY.siaId), new ConstOperand(VO21SpecialityNurse)));
            crit.Add(spCrit);
            return crit;
        }

        /// <summary>
        /// Doctor list for the nurse contexts: it starts from GetPostCriteria, so neither the
        /// configured branch nor the user's own posts limit it, and V021Speciality narrows it when
        /// set.
        /// </summary>
        private Criteria GetPostForNurseCriteria()
        {
            Criteria crit = GetPostCriteria();
            if (this.V021Speciality != null)
            {
                crit.Add(new Criterion(new Path(POST.sipV021Speciality), new BaseObjectOperand(this.V021Speciality)));
            }

            return crit;
        }

        /// <summary>
        /// GetCurrentPostCriteria plus an OR group that accepts either of two fixed enum objects as
        /// the post's division type.
        /// </summary>
        private Criteria GetPostDayHospitalCriteria()
        {
            Criteria crit = GetCurrentPostCriteria();
            Criteria dayHospitalSubCriteria = new Criteria(ConditionType.Or);
            dayHospitalSubCriteria.Add(new Criterion(new Path(RESOURCE.sipDivision, DIVISION.sipDivisionType), new BaseObjectOperand("VCLib.ENUMS", 12808, null)));
            dayHospitalSubCriteria.Add(new Criterion(new Path(RESOURCE.sipDivision, DIVISION.sipDivisionType), new BaseObjectOperand("VCLib.ENUMS", 12809, null)));
            crit.Add(dayHospitalSubCriteria);
            return crit;
        }

        /// <summary>
        /// The day-hospital post filter narrowed to posts whose speciality id is
        /// VO21SpecialityNurse.
        /// </summary>
        private Criteria GetNurseDayHospitalCriteria()
        {
            Criteria crit = GetPostDayHospitalCriteria();
            Criteria spCrit = new Criteria(ConditionType.Or);
            spCrit.Add(new Criterion(new Path(POST.sipV021Speciality, V021_SPECIALITY.siaId), new ConstOperand(VO21SpecialityNurse)));
            crit.Add(spCrit);
            return crit;
        }

        /// <summary>
        /// The day-hospital post filter plus an OR group of two alternatives: posts with no V021
        /// speciality, or a criterion on speciality id VO21SpecialityNurse built with an extra true
        /// argument. V021Speciality, when set, is added as a separate condition that must also
        /// match.
        /// </summary>
        private Criteria GetPostForNurseDayHospitalCriteria()
        {
            Criteria crit = GetPostDayHospitalCriteria();
            Criteria spCrit1 = new Criteria(ConditionType.Or);

            spCrit1.Add(new Criterion(new Path(POST.sipV021Speciality), new ConstOperand(null)));
            spCrit1.Add(new Criterion(new Path(POST.sipV021Speciality, V021_SPECIALITY.siaId), new ConstOperand(VO21SpecialityNurse), true));
            crit.Add(spCrit1);
            if (this.V021Speciality != null)
            {
                crit.Add(new Criterion(new Path(POST.sipV021Speciality), new BaseObjectOperand(this.V021Speciality)));
            }

            return crit;
        }

        /// <summary>
        /// Operation rooms valid on the working date, with DateEnd inclusive here, in the
        /// configured institution unless the supervisor module is loaded, and having at least one
        /// team link whose post is CurrentPost. The result changes with the chosen post, so the
        /// room box is registered for refresh.
        /// </summary>
        private Criteria GetOperationRoomCriteria()
        {
            Criteria crit = new Criteria();

            crit.Add(new Criterion(new Path(OPERATION_ROOM.siaDateBegin), new ConstOperand(CurrentDate), CriterionOperator.LessOrEqual));
            Criteria dateSubCriteria2 = new Criteria(ConditionType.Or);
            dateSubCriteria2.Add(new Criterion(new Path(OPERATION_ROOM.siaDateEnd), new ConstOperand(null)));
            dateSubCriteria2.Add(new Criterion(new Path(OPERATION_ROOM.siaDateEnd), new ConstOperand(CurrentDate), CriterionOperator.GreaterOrEqual));
            crit.Add(dateSubCriteria2);

            //Текущая ЛПУ
            if (!SupervisorClientModule.IsLoaded)
            {
                crit.Add(new Criterion(
                    new Path(OPERATION_ROOM.sipOperationBlock, OPERATION_BLOCK.sipBranch, BRANCH.sipLpuMain),
                    new BaseObjectOperand(LocalConfiguration.LpuMain)));
            }

            CriterionChildExists operationTeamSubCriteria = new CriterionChildExists();
            operationTeamSubCriteria.Path = new Path(OPERATION_ROOM.sicOperationTeamLinkPosts);
            operationTeamSubCriteria.EntityName = OPERATION_TEAM_LINK_POST._Entity;
            operationTeamSubCriteria.Condition = new Criterion(new Path(OPERATION_TEAM_LINK_POST.sipPost), new BaseObjectOperand(CurrentPost));
            crit.Add(operationTeamSubCriteria);

            return crit;
        }

        /// <summary>
        /// Active divisions of one fixed division-type object, limited to the configured
        /// institution unless the supervisor module is loaded; SettingsRun uses it both as the box
        /// filter and in the single-match query.
        /// </summary>
        private Criteria GetReceptionDivisionCriteria()
        {
            Criteria crit = new Criteria();
            crit.Add(new Criterion(new Path(DIVISION.siaIsActive), new ConstOperand(true)));
            crit.Add(new Criterion(new Path(DIVISION.sipDivisionType), new BaseObjectOperand("VCLib.ENUMS", 12807, null)));
            if (!SupervisorClientModule.IsLoaded)
            {
                crit.Add(new Criterion(new Path(DIVISION.sipBranch, BRANCH.sipLpuMain), new BaseObjectOperand(LocalConfiguration.LpuMain)));
            }

            return crit;
        }

        /// <summary>
        /// Same shape as the reception filter, with another fixed division-type object; used for
        /// the reanimation box and its single-match query.
        /// </summary>
        private Criteria GetReanimationDivisionCriteria()
        {
            Criteria crit = new Criteria();
            crit.Add(new Criterion(new Path(DIVISION.siaIsActive), new ConstOperand(true)));
            crit.Add(new Criterion(new Path(DIVISION.sipDivisionType), new BaseObjectOperand("VCLib.ENUMS", 12806, null)));
            if (!SupervisorClientModule.IsLoaded)
            {
                crit.Add(new Criterion(new Path(DIVISION.sipBranch, BRANCH.sipLpuMain), new BaseObjectOperand(LocalConfiguration.LpuMain)));
            }
            return crit;
        }

        /// <summary>
        /// Active divisions whose type is one of two fixed enum objects, widened by two more when
        /// the configured region equals the code tested here or the present time is before the
        /// cutoff in the code. The test uses the clock, not the working date, so changing the
        /// picker does not alter this filter.
        /// </summary>
        private Criteria GetDutyDoctorDivisionCriteria()
        {
            Criteria crit = new Criteria();
            crit.Add(new Criterion(new Path(DIVISION.siaIsActive), new ConstOperand(true)));
            if (!SupervisorClientModule.IsLoaded)
            {
                crit.Add(new Criterion(new Path(DIVISION.sipBranch, BRANCH.sipLpuMain), new BaseObjectOperand(LocalConfiguration.LpuMain)));
            }
            Criteria divCrit = new Criteria(ConditionType.Or);
            divCrit.Add(new Criterion(new Path(DIVISION.sipDivisionType), new BaseObjectOperand("VCLib.ENUMS", 12802, null)));
            divCrit.Add(new Criterion(new Path(DIVISION.sipDivisionType), new BaseObjectOperand("VCLib.ENUMS", 12810, null)));

            if (LocalConfiguration.LpuSettings.Region == 11 || LocalConfiguration.GetDateTime() < new DateTime(2024, 12, 25))
            {
                divCrit.Add(new Criterion(new Path(DIVISION.sipDivisionType), new BaseObjectOperand("VCLib.ENUMS", 12808, null)));
                divCrit.Add(new Criterion(new Path(DIVISION.sipDivisionType), new BaseObjectOperand("VCLib.ENUMS", 12809, null)));
            }

            crit.Add(divCrit);
            return crit;
        }

        /// <summary>
        /// Active day-hospital divisions: the type is either of two fixed enum objects and the
        /// institution is limited as in the other division filters. Used for the box filter, the
        /// single-match queries and the division refresh.
        /// </summary>
        private Criteria GetDayHospitalDivisionCriteria()
        {
            Criteria crit = new Criteria();
            crit.Add(new Criterion(new Path(DIVISION.siaIsActive), new ConstOperand(true)));
            if (!SupervisorClientModule.IsLoaded)
            {
                crit.Add(new Criterion(new Path(DIVISION.sipBranch, BRANCH.sipLpuMain), new BaseObjectOperand(LocalConfiguration.LpuMain)));
            }
            Criteria dayHospitalSubCriteria = new Criteria(ConditionType.Or);
            dayHospitalSubCriteria.Add(new Criterion(new Path(DIVISION.sipDivisionType), new BaseObjectOperand("VCLib.ENUMS", 12808, null)));
            dayHospitalSubCriteria.Add(new Criterion(new Path(DIVISION.sipDivisionType), new BaseObjectOperand("VCLib.ENUMS", 12809, null)));
            crit.Add(dayHospitalSubCriteria);
            return crit;
        }


        /// <summary>
        /// States in force on the working date, with BeginDate on or before it and ActualDate empty
        /// or after it, belonging to the chosen post's institution by LpuID; CurrentPost and its
        /// division chain must be set.
        /// </summary>
        private Criteria GetStateCriteria()
        {
            Criteria crit;

            crit = new Criteria();
            crit.Add(new Criterion(new Path(STATE.siaBeginDate), new ConstOperand(CurrentDate), CriterionOperator.LessOrEqual));
            Criteria subCriteria2 = new Criteria(ConditionType.Or);
            subCriteria2.Add(new Criterion(new Path(STATE.siaActualDate), new ConstOperand(null)));
            subCriteria2.Add(new Criterion(new Path(STATE.siaActualDate), new ConstOperand(CurrentDate), CriterionOperator.Greater));
            crit.Add(subCriteria2);
            crit.Add(new Criterion(new Path(STATE.sipLpuMain, LPU_MAIN.siaLpuID), new ConstOperand(CurrentPost.Division.Branch.LpuMain.LpuID.Value)));
            return crit;
        }

        /// <summary>
        /// Rooms valid on the working date, with DateEnd exclusive as for posts; when a post is
        /// chosen, only rooms linked to it through a post-room record are offered. With no post,
        /// every valid room is offered.
        /// </summary>
        private Criteria GetRoomCriteria()
        {
            Criteria crit;
            crit = new Criteria();
            crit.Add(new Criterion(new Path(ROOM.siaDateBegin), new ConstOperand(CurrentDate), CriterionOperator.LessOrEqual));
            Criteria dateSubCriteria2 = new Criteria(ConditionType.Or);
            dateSubCriteria2.Add(new Criterion(new Path(ROOM.siaDateEnd), new ConstOperand(null)));
            dateSubCriteria2.Add(new Criterion(new Path(ROOM.siaDateEnd), new ConstOperand(CurrentDate), CriterionOperator.Greater));
            crit.Add(dateSubCriteria2);
            if (CurrentPost != null)
            {
                crit.Add(new CriterionChildExists(POST_ROOM._Entity, new Path(ROOM.sicPostRooms), new Criterion(new Path(POST_ROOM.sipPost), new BaseObjectOperand(CurrentPost))));
            }
            return crit;
        }


        #region Windows Form Designer generated code

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the base two-row grid: row 0 holds the date label and picker, row 1 the employee
        /// label and CurrentPostBox, and SettingsRun appends rows from 2 on. The picker's Tag
        /// "CurrentDate" is the ArmData key its handler writes, and CurrentPostBox's empty Tag is
        /// replaced in SettingsRun.
        /// </summary>
        private void InitializeComponent()
        {
            CurrentDateLabel = new Label();
            CurrentDatePicker = new DateTimePicker();
            CurrentPostBox = new PriteTra.UI.LinkBox();
            MainTableLayoutPanel = new TableLayoutPanel();
            label1 = new Label();
            MainTableLayoutPanel.SuspendLayout();
            base.SuspendLayout();
            // 
            // CurrentDateLabel
            // 
            CurrentDateLabel.Dock = DockStyle.Fill;
            CurrentDateLabel.Font = new System.Drawing.Font("Segoe UI", 10F);
            CurrentDateLabel.Location = new System.Drawing.Point(3, 0);
            CurrentDateLabel.Name = "CurrentDateLabel";
            CurrentDateLabel.Size = new System.Drawing.Size(188, 30);
            CurrentDateLabel.TabIndex = 7;
            CurrentDateLabel.Text = "Дата:";
            CurrentDateLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // CurrentDatePicker
            // 
            CurrentDatePicker.CustomFormat = "dd.MM.yyyy";
            CurrentDatePicker.Font = new System.Drawing.Font("Segoe UI", 9F);
            CurrentDatePicker.Format = DateTimePickerFormat.Custom;
            CurrentDatePicker.Location = new System.Drawing.Point(197, 3);
            CurrentDatePicker.Name = "CurrentDatePicker";
            CurrentDatePicker.Size = new System.Drawing.Size(150, 23);
            CurrentDatePicker.TabIndex = 0;
            CurrentDatePicker.Tag = "CurrentDate";
            CurrentDatePicker.ValueChanged += CurrentDatePicker_ValueChanged;
            // 
            // CurrentPostBox
            // 
            CurrentPostBox.BorderStyle = BorderStyle.FixedSingle;
            CurrentPostBox.Location = new System.Drawing.Point(197, 33);
            CurrentPostBox.Name = "CurrentPostBox";
            CurrentPostBox.Size = new System.Drawing.Size(300, 23);
            CurrentPostBox.TabIndex = 1;
            CurrentPostBox.Tag = "";
            CurrentPostBox.OnEdited += CurrentPostBox_OnEdited;
            // 
            // MainTableLayoutPanel
            // 
            MainTableLayoutPanel.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Bottom) 
            | AnchorStyles.Left)
            | AnchorStyles.Right));
            MainTableLayoutPanel.ColumnCount = 2;
            MainTableLayoutPanel.ColumnStyles.Add(new ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            MainTableLayoutPanel.ColumnStyles.Add(new ColumnStyle(System.Windows.Forms.SizeType.Absolute, 306F));
            MainTableLayoutPanel.Controls.Add(label1, 0, 1);
            MainTableLayoutPanel.Controls.Add(CurrentPostBox, 1, 1);
            MainTableLayoutPanel.Controls.Add(CurrentDatePicker, 1, 0);
            MainTableLayoutPanel.Controls.Add(CurrentDateLabel, 0, 0);
            MainTableLayoutPanel.Location = new System.Drawing.Point(8, 8);
            MainTableLayoutPanel.Name = "MainTableLayoutPanel";
            MainTableLayoutPanel.RowCount = 2;
            MainTableLayoutPanel.RowStyles.Add(new RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            MainTableLayoutPanel.RowStyles.Add(new RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            MainTableLayoutPanel.Size = new System.Drawing.Size(500, 60);
            MainTableLayoutPanel.TabIndex = 8;
            // 
            // label1
            // 
            label1.Dock = DockStyle.Fill;
            label1.Font = new System.Drawing.Font("Segoe UI", 10F);
            label1.Location = new System.Drawing.Point(3, 30);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(188, 30);
            label1.TabIndex = 8;
            label1.Text = "Сотрудник:";
            label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ArmPrepareOpenWorkspaceForm
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.White;
            Controls.Add(MainTableLayoutPanel);
            Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 204);
            Name = "ArmPrepareOpenWorkspaceForm";
            Size = new System.Drawing.Size(516, 76);
            MainTableLayoutPanel.ResumeLayout(false);
            base.ResumeLayout(false);
        }

        #endregion
    }
}
