/*
 * Edits one doctor's examination record in a data form. The upper pane holds the examination
 * editor, special notes, consultation protocols, attached files and the case's card notes.
 * AddBottomForm picks a context-specific BottomExaminationForm for the lower pane, and it works on
 * the same data object. OnLoad resolves the division and movement card, creates a vital-signs
 * sheet when none exists and builds the bottom form. RefreshData settles read-only state and, on
 * its first run only, filters examination types and builds the protocol menu. Vitals go from
 * examination to sheet on creation and back in InternalBeforeValidate.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using AKUZ.Client.DataForms;
using AKUZ.Client.DataForms.Operation_Block;
using AKUZ.Client.DataForms.WorkSpaces;
using AKUZ.Entities;
using AKUZ.Entities.ErrorProcess;
using PriteTra.Client.Processes.UI;
using PriteTra.Common;
using PriteTra.Common.UI;
using PriteTra.Description;
using PriteTra.Expression;
using PriteTra.Processes.UI;
using PriteTra.UI;
using PriteTra.UI.Common;
using VCLib.Diagnostics;
using VCLib.Extensions.BaseObject;
using VCLib.WinForms.Controls;
using System.Text.RegularExpressions;
using AKUZ.Client.Temporary;
using AKUZ.Common;
using PriteTra.Client;
using PriteTra.Common.Fields;
using PriteTra.Controls.SimpleControls;
using VCLib.Common;
using VCLib.Common.Collections;

namespace AKUZ.Client
{
    /// <summary>
    /// Workspace context strings decide most behaviour here: which bottom form is built, which tab
    /// is removed, which commands are offered and which vital parameters are required. The data
    /// object has to be a MEDICAL_EXAMINATION, since every member reads it through the
    /// MedicalExamination property.
    /// </summary>
    public class MainExaminationForm : AKUZDataForm
    {
        /// <summary>
        /// A direct cast, so a data object of any other type raises InvalidCastException the first
        /// time a member reads it.
        /// </summary>
        private MEDICAL_EXAMINATION MedicalExamination { get { return (MEDICAL_EXAMINATION)DataObjectAtPath; } }

        #region ARM Automanaged

        /// <summary>
        /// MovementCardId
        /// </summary>
        public Guid? MovementCardId;

        /// <summary>
        /// CurrentPost
        /// </summary>
        protected POST CurrentPost;

        /// <summary>
        /// CurrentDateTime
        /// </summary>
        protected DateTime CurrentDateTime;
        /// <summary>
        /// Gives one of three titles. The plain title is used whenever the examination has no post,
        /// the form has no current post, or their ResourceIDs differ. Otherwise a suffix tells
        /// whether RecordSign is set. Example: an examination authored by the current post with no
        /// RecordSign shows the "not signed" title, and after RecordSign runs the same post sees
        /// the "signed" title. Any other post always sees the plain title.
        /// </summary>
        public override string Caption
        {
            get 
            {
                if (MedicalExamination.Post == null || CurrentPost == null || !((RESOURCE)MedicalExamination.Post).ResourceID.Equals(CurrentPost.ResourceID))
                 {
                    return "Осмотр врача";
                 }

                // The signed state is only whether a RECORD_SIGN object is attached; RecordSign is
                // what attaches one.
                if (MedicalExamination.RecordSign == null)
                    {
                        return "Осмотр врача (документ не подписан)";
                    }
                    else
                    {
                        return "Осмотр врача (документ подписан)";
                    }                
            }
        }

        #endregion
        /// <summary>
        /// Holds a value from the start, and the constructor only overwrites it when it receives
        /// one. As a result, OnLoad's division lookup branch runs for every instance of this form.
        /// </summary>
        private Guid? _divisionID = Guid.Empty;
        /// <summary>
        /// Cleared at the end of the first RefreshData, so examination-type filtering and
        /// GenerateProtocolMenu run once per form instance and not on later refreshes.
        /// </summary>
        private bool firstRefresh = true;
        /// <summary>
        /// True from construction until the first refresh ends, and again while each RefreshData
        /// runs. ExaminationTypeComboBox_SelectedIndexChanged returns at once while it is set, so
        /// selections made by code are not written into the examination and do not mark the form
        /// dirty.
        /// </summary>
        private bool internalRefresh = true;
        /// <summary>
        /// Leaves CurrentPost null and CurrentDateTime at its default value; with no current post,
        /// Caption always shows the plain title.
        /// </summary>
        public MainExaminationForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// CurrentPost and CurrentDateTime set here are handed to the bottom form and are also read
        /// by Caption, FormCommands and RefreshData's read-only test. CurrentDateTime is the
        /// reference day that decides whether the destination list command is offered.
        /// </summary>
        public MainExaminationForm(POST currentPost, Guid? divisionID, bool? externalExam, DateTime currentDateTime)
        {
            InitializeComponent();
            
            this.CurrentPost = currentPost;
            this.CurrentDateTime = currentDateTime;

            if (divisionID.HasValue)
            {
                _divisionID = divisionID.Value;
            }
        }

        /// <summary>
        /// Resolved in OnLoad. CreateDestination refuses to run while it is null, and otherwise
        /// passes it to the appointment form.
        /// </summary>
        private AKUZ.Entities.DIVISION CurrentDivision;
        public delegate void CanCloseEvent(Control control, bool discardData);
        /// <summary>
        /// Movement card resolved from MovementCardId in OnLoad. It supplies a movement to the
        /// diagnostic-results picker and its own instance to the appointment form.
        /// </summary>
        private AKUZ.Entities.MOVEMENTS_DIVISION_CARD CurrentCard;
        public CanCloseEvent deleg;

        /// <summary>
        /// Workspace contexts treated as polyclinic ones. In them the special-notes tab is removed
        /// and the destination list command is never offered. The vital-parameter rule follows
        /// PolyclinicARMsClientModule instead of HospitalARMSClientModule, and an examination type
        /// that is already set hides the type selector.
        /// </summary>
        protected static List<string> PolyclinicContexts = new List<string>()
        {
            "NursePolyclinicWorkspace",
            "DistrictDoctorPolyclinicWorkspace",
            "DiagnosticDoctorPolyclinicWorkspace",
            "SpecialistDoctorPolyclinicWorkspace",
            "ObstetricsPolyclinicNurseWorkspace",
            "ObstetricsPolyclinicWorkspace",
            "DispensaryRegistryWorkspace"
        };

        /// <summary>
        /// The info box is configured before base.OnLoad so it is ready when the base load runs.
        /// The division and the movement card are first looked up in the examination's Apartment,
        /// and a one-row query runs only on a miss; a query with no rows leaves the field null. The
        /// temperature sheet is created before AddBottomForm, so the bottom form is built over an
        /// examination that already has one.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            vcLibInfoBox1.Context = this.Context;
            vcLibInfoBox1.SelectedObject = MedicalExamination;
            vcLibInfoBox1.CustomPaths = new Dictionary<string, Path>();
            // Adds a row labelled "ФИО" whose value follows the path from the record's ambulance
            // card to that card's display name.
            vcLibInfoBox1.CustomPaths.Add("ФИО", new Path( new ILexem[] { AMBULANCE_CARD_RECORD.sipAmbulanceCard, PriteTra.Common.BaseObject.SSDisplayName }));
            vcLibInfoBox1.Refresh();
            base.OnLoad(e);

            if (_divisionID.HasValue)
            {
                // Tries the examination's Apartment first. The query below runs only when this
                // does not yield a DIVISION.
                CurrentDivision = MedicalExamination.Apartment["AKUZ.DIVISION", _divisionID] as AKUZ.Entities.DIVISION;
                if (CurrentDivision == null)
                {
                    PriteTra.Expression.Query query = new PriteTra.Expression.Query("AKUZ.DIVISION");
                    PriteTra.Expression.Criteria criteria = new PriteTra.Expression.Criteria();
                    criteria.Add(new Criterion(new Path((Step)AKUZ.Entities.DIVISION.siaDivisionID), new ConstOperand(_divisionID)));
                    query.Condition = criteria;
                    // Only result[0] is read, so the query asks for a single row.
                    query.Top = 1;
                    QueryResult result = query.Run();
                    if (result.Count != 0)
                    {
                        CurrentDivision = result[0] as AKUZ.Entities.DIVISION;
                    }
                }
            }
            else
            {
                CurrentDivision = null;
            }

            if (MovementCardId.HasValue)
            {
                CurrentCard = MedicalExamination.Apartment["AKUZ.MOVEMENTS_DIVISION_CARD", MovementCardId] as AKUZ.Entities.MOVEMENTS_DIVISION_CARD;
                if (CurrentCard == null)
                {
                    PriteTra.Expression.Query query = new PriteTra.Expression.Query("AKUZ.MOVEMENTS_DIVISION_CARD");
                    PriteTra.Expression.Criteria criteria = new PriteTra.Expression.Criteria();
                    criteria.Add(new Criterion(new Path((Step)AKUZ.Entities.MEDICAL_EPISODE.siaMedicalEpisodeID), new ConstOperand(MovementCardId)));
                    query.Condition = criteria;
                    query.Top = 1;
                    QueryResult result = query.Run();
                    if (result.Count != 0)
                    {
                        CurrentCard = result[0] as AKUZ.Entities.MOVEMENTS_DIVISION_CARD;
                    }
                }
            }
            else
            {
                CurrentCard = null;
            }

            // In read-only mode, the links and menus that add or delete files, add protocols, add
            // VIMIS notes or fill from earlier examinations are hidden. The context commands are
            // dropped as well, so none of these paths can change the record.
            if (ForceReadOnly)
            {
                AddFileLinkLabel.Visible = DeleteFileLinkLabel.Visible = AddProtocolLabel.Visible = menuStrip2.Visible = заполнитьИзToolStripMenuItem.Visible = false;
                
                this.ContextCommands.Clear();
            }



            CreateTemperatureList();
            AddBottomForm();
            
            // Polyclinic workspaces lose tabPage11, the special-notes tab that holds DescrTextBox.
            if (PolyclinicContexts.Contains(Context))
            {
                tabControl2.TabPages.Remove(tabPage11);
            }
            
            // Preloads, with one fetch for each object, the card's DateIn and RealDateIn and the
            // post's speciality and the LpuMain reached through its division and branch.
            if (CurrentCard != null)
            {
                CurrentCard.FetchAttributes = new PathsCollection()
                {
                    new Path((Step)AKUZ.Entities.MEDICAL_EPISODE.siaDateIn),
                    new Path((Step)AKUZ.Entities.MOVEMENTS_DIVISION_CARD.siaRealDateIn)
                };
                CurrentCard.Fetch();
            }
            if (CurrentPost != null)
            {
                CurrentPost.FetchAttributes = new PathsCollection()
                {
                    new Path((Step)AKUZ.Entities.RESOURCE.sipSpeciality),
                    new Path(new ILexem[]{AKUZ.Entities.RESOURCE.sipDivision, AKUZ.Entities.DIVISION.sipBranch, AKUZ.Entities.BRANCH.sipLpuMain})
                };
                CurrentPost.Fetch();
            }
        }

        /// <summary>
        /// Picks the lower form from the context and the event type, defaulting to
        /// DivisionDoctorBottomExaminationForm with a 150-pixel minimum lower pane. Reception
        /// always gets the receptionist form. In "unsigned_records", emergency events or
        /// examinations without MedicalExaminationData get the receptionist form when Movement is
        /// null and the division-doctor form otherwise. Pregnancy events get the gynecological
        /// form, and the rest get the polyclinic form. In other contexts, the polyclinic or
        /// gynecological form is chosen only when MedicalExaminationData exists and the context
        /// matches.
        /// </summary>
        private void AddBottomForm()
        {
            BottomExaminationForm newForm = new DivisionDoctorBottomExaminationForm();
            splitContainer1.Panel2MinSize = 150;

            bool existsMedicalExaminationData = false;

            // Examinations under an emergency event always count as having no examination data,
            // whatever their subtype.
            if (MedicalExamination.AmbulanceEvent is EMERGENCY_EVENT)
            {
                existsMedicalExaminationData = false;
            }
            else
            {
                // A main examination holds the data itself, and a repeat examination reads it from
                // the main examination it points to. Any other subtype keeps false.
                MEDICAL_EXAMINATION_MAIN main = MedicalExamination as MEDICAL_EXAMINATION_MAIN;
                if (main != null)
                {
                    existsMedicalExaminationData = main.MedicalExaminationData != null;
                }
                else
                {
                    MEDICAL_EXAMINATION_RE re = MedicalExamination as MEDICAL_EXAMINATION_RE;
                    if (re != null)
                    {
                        // Reads through MedicalExaminationMain; GetRequiredAttributes requests
                        // this path with a StepAs on the repeat subtype.
                        existsMedicalExaminationData = re.MedicalExaminationMain.MedicalExaminationData != null;
                    }
                }
            }

            if (Context.Equals("ReceptionWorkSpace"))
            {
                newForm = new AKUZ.Client.DataForms.Operation_Block.ReceptionistBottomExaminationForm();
            }
            else if (Context.Equals("unsigned_records")) // исправлена форма при подписке на статистика-карта-подписан
            {
                if ((MedicalExamination.AmbulanceEvent is EMERGENCY_EVENT) || (!existsMedicalExaminationData))
                {
                    if (MedicalExamination.Movement == null)
                    {
                        newForm = new AKUZ.Client.DataForms.Operation_Block.ReceptionistBottomExaminationForm();
                    }
                    else
                    {
                        newForm = new DivisionDoctorBottomExaminationForm();
                    }
                }
                else if (MedicalExamination.AmbulanceEvent is PREGNANCY_EVENT)
                {
                    newForm = new GynecologicalBottomExaminationForm();
                    splitContainer1.Panel2MinSize = 250;
                }
                else
                {
                    newForm = new PolyclinicBottomExaminationForm();
                    splitContainer1.Panel2MinSize = 200;
                }
            }
            else if (existsMedicalExaminationData)
            {
                if (Context.Equals("СonsultativPoliclinicWorkSpace") || Context.Equals("NurseСonsultativPoliclinicWorkSpace"))
                {
                    newForm = new PolyclinicBottomExaminationForm();
                    splitContainer1.Panel2MinSize = 200;
                }
                else if (Context.Equals("ObstetricsPolyclinicWorkspace") || Context.Equals("ObstetricsPolyclinicNurseWorkspace"))
                {
                    newForm = new GynecologicalBottomExaminationForm();
                    splitContainer1.Panel2MinSize = 200;

                    if (MedicalExamination.AmbulanceEvent is PREGNANCY_EVENT)
                    {
                        splitContainer1.Panel2MinSize = 250;
                    }
                }
                else if (PolyclinicContexts.Contains(Context))
                {
                    newForm = new PolyclinicBottomExaminationForm();
                    splitContainer1.Panel2MinSize = 200;
                }
            }

            // Everything the inner form needs is set before Initialize. It shares this form's
            // ExaminationBox, card id, post, date, read-only flag, context, data object and schema
            // component, and its Owner points back here. Its own command lists are cleared
            // afterwards, so only this form's commands appear.
            newForm.ExaminationBox = ExaminationBox;
            newForm.MovementCardId = MovementCardId;
            newForm.CurrentPost = CurrentPost;
            newForm.CurrentDateTime = CurrentDateTime;
            // Layout is suspended while the previous bottom form is removed and the new one is
            // docked. The ResumeLayout(false) calls skip an immediate layout pass, and Invalidate
            // then makes the split container redraw.
            SuspendLayout();
            bottomPanel.SuspendLayout();
            bottomPanel.Controls.Clear();
            newForm.Dock = DockStyle.Fill;
            newForm.FetchMode = FetchMode.Default;
            newForm.FormSaveBehaviour = SaveBehaviour.Default;
            newForm.Location = new Point(0, 0);
            newForm.Name = "BottomExaminationForm";
            newForm.ParentControl = null;
            newForm.ShowErrorsForm = true;
            newForm.TabIndex = 1;
            newForm.Owner = this;
            newForm.ForceReadOnly = this.ForceReadOnly;
            newForm.Context = this.Context;
            newForm.Data = MedicalExamination;
            
            newForm.SchemaComponent = this.GetSchemaComponent();
            newForm.Initialize();

            newForm.FormCommands.Clear();
            newForm.ContextCommands.Clear();

            // This field is what BeforeValidate, GetRequiredAttributes and ChangeDataObject work
            // with, and AddBottomForm is the only place that assigns it.
            innerForm = newForm;
            bottomPanel.Controls.Add(innerForm);
            bottomPanel.ResumeLayout(false);

            // The lower pane's minimum grows to the inner form's height only when the form's
            // height minus the upper pane's minimum still exceeds that height.
            if (Height - splitContainer1.Panel1MinSize > innerForm.Height)
            {
                splitContainer1.Panel2MinSize = innerForm.Height;
            }

            // Places the splitter so the lower pane gets the inner form's full height, but never
            // closer than 150 pixels to the top. Worked: Height 510 and inner height 200 give 310,
            // while inner height 400 gives 110, so 150 is used instead.
            splitContainer1.SplitterDistance = Height - innerForm.Height > 150 ? Height - innerForm.Height : 150;

            ResumeLayout(false);
            splitContainer1.Invalidate();
        }

        /// <summary>
        /// Time of the last matching key press, which ProcessCmdKey uses to detect a second press
        /// within 350 ms.
        /// </summary>
        private DateTime tmpDt;

        /// <summary>
        /// Acts on a key-down message (0x100 is WM_KEYDOWN) with Ctrl held, one specific LParam
        /// value, and no parent control. A second such press within 350 ms of the previous one
        /// opens ExaminationBox's template drop-down. The first press only stores its time. Both
        /// presses return true, so the key goes no further, while every other key falls through to
        /// the base. Example: presses at t and t+200 ms open the list, but at t and t+500 ms the
        /// second press just restarts the timer.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (msg.Msg == 0x100)
            {
                if ((((int)msg.LParam == 1900545) && ((keyData & Keys.Control) == Keys.Control)) && (ParentControl == null))
                {
                    if ((DateTime.Now - tmpDt).TotalMilliseconds < 350)
                    {
                        ExaminationBox.ShablonDropDownButton.ShowDropDown();
                        return true;
                    }
                    else
                    {
                        tmpDt = DateTime.Now;
                        return true;
                    }

                }
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }


        /// <summary>
        /// FormCommands
        /// </summary>
        public override CommandCollection FormCommands
        {
            // Built anew on every read, so the command set follows the examination's current date,
            // signature and post. The OK, save and print commands are always present. The
            // destination list and the sign command are appended only when their conditions hold.
            get
            {
                CommandCollection commandCollection = new CommandCollection();
                commandCollection.Add(PriteTra.UI.Common.FormCommand.CreateDefault("OK", "DefaultCommandOK"));
                commandCollection.Add(PriteTra.UI.Common.FormCommand.CreateDefault("Сохранить", "SaveExamination"));
                commandCollection.Add(PriteTra.UI.Common.FormCommand.CreateDefault("Распечатать", "PrintExamintion"));

                // The destination list is offered only for an examination dated the current date,
                // in a non-consultative, non-polyclinic context. A record with no examination date
                // does not get it.
                if (MedicalExamination.ExaminationDate.HasValue && MedicalExamination.ExaminationDate.Value.Date == CurrentDateTime.Date && Context != null && Context != "ConsultantWorkSpace" && Context != "NurseСonsultativPoliclinicWorkSpace" && Context != "СonsultativPoliclinicWorkSpace" && PolyclinicContexts.Contains(Context) == false)
                {
                    commandCollection.Add(FormCommand.CreateDefault("Лист назначений", "DestinationList"));
                }

                // Signing is offered only for an unsigned record whose post has the current post's
                // ResourceID, and never in the two nurse workspaces named here.
                if (MedicalExamination.RecordSign == null
                    && ((RESOURCE)MedicalExamination.Post).ResourceID.Equals(CurrentPost.ResourceID)
                    && !Context.Equals("ObstetricsPolyclinicNurseWorkspace") && !Context.Equals("NursePolyclinicWorkspace"))
                {
                    commandCollection.Add(FormCommand.CreateDefault("Подписать документ", "RecordSign"));
                }
                
                return commandCollection;
            }
        }


        /// <summary>
        /// ExecCommand
        /// </summary>
        public override object ExecCommand(Command command)
        {
            // Form commands are dispatched by their Code. The base ExecCommand still runs for
            // every form command after the local handler, including codes not handled here such as
            // OK.
            FormCommand formCommand = command as FormCommand;
            if (formCommand != null)
            {
                switch (formCommand.Code)
                {
                    case "PrintExamintion":
                        {
                            PrintExamintion();
                            break;
                        }
                    case "DestinationList":
                        {
                            CreateDestination();
                            break;
                        }
                    case "RecordSign":
                        {
                            RecordSign();
                            break;
                        }
                    case "SaveExamination":
                        {
                            // The record is saved only when it has changes and both BeforeValidate
                            // and IsValid pass. The && chain stops at the first false, so an
                            // unmodified record is not validated at all.
                            if (MedicalExamination.IsModified(true) && BeforeValidate() && IsValid())
                            {
                                MedicalExamination.ArmSave(ArmExtension.ArmSaveMode.Merge);

                                // An emergency-event record is reloaded and rebound through
                                // ChangeDataObject. Other records are refreshed in place with
                                // DoRefresh.
                                if (MedicalExamination.AmbulanceEvent is AKUZ.Entities.EMERGENCY_EVENT)
                                {
                                    ChangeDataObject(this);
                                }
                                else
                                {
                                    DoRefresh();
                                }

                            }
                            break;
                        }
                }
                return base.ExecCommand(command);
            }

            ProcessCommand processCommand = command as ProcessCommand;
            // Before the template list process opens, the editor runs its BeforeValidate step; the
            // command still goes on to the base afterwards.
            if ((processCommand != null) && (processCommand.ProcessName.Equals("OpenTemplatesList")))
            {
                ExaminationBox.BeforeValidate();
            }

            return base.ExecCommand(command);

        }

        /// <summary>
        /// Binds each control to an attribute path and registers it with Connect. The
        /// examination-type combo is filled from a query of the types that belong to the configured
        /// LpuMain, sorted by TypeIndex. RefreshData later removes the types whose lexem does not
        /// hold.
        /// </summary>
        protected override void CustomInitControls()
        {
            ExaminationBox.SetDataPath(MEDICAL_EXAMINATION.siaExamination);
            ExaminationBox.ReadContentMode = DbcWordProcessor.ReadMode.Simple;
            ExaminationBox.ObjectType = DbcWordProcessor.DataObjectType.Document;
            // Deep edit mode in the editor follows whether LocalAdminClientModule is loaded.
            ExaminationBox.EnableDeepEditMode = LocalAdminClientModule.IsLoaded;

            Connect(ExaminationBox);

            DescrTextBox.SetDataPath(MEDICAL_EXAMINATION.siaDescr);
            Connect(DescrTextBox);

            RouteDateDateBox.SetDataPath(MEDICAL_EXAMINATION.siaExaminationDate);
            Connect(RouteDateDateBox);

            TimeDateBox.SetDataPath(MEDICAL_EXAMINATION.siaExaminationTime);
            TimeDateBox.EditTextInShortDateFromat = false;
            Connect(TimeDateBox);

            ExaminationTypeComboBox.SetDataPath(new Path(MEDICAL_EXAMINATION.sipMedicalExaminationTypes));
            // Overrides the designer's setting of true for ChoiceAttributeMode before the combo is
            // filled with base objects.
            ExaminationTypeComboBox.ChoiceAttributeMode = false;
            Query x = new Query("AKUZ.MEDICAL_EXAMINATION_TYPES");
            x.ReturnAttributes = new PathsCollection(MEDICAL_EXAMINATION_TYPES.siaTypeName);
            x.ReturnAttributes.Add(new Path(MEDICAL_EXAMINATION_TYPES.siaLexem));
            x.ReturnAttributes.Add(new Path(MEDICAL_EXAMINATION_TYPES.sichMedicalExaminationType));
            x.ReturnAttributes.Add(new Path(MEDICAL_EXAMINATION_TYPES.siaTypeIndex));
            x.Condition = new Criterion(new Path(MEDICAL_EXAMINATION_TYPES.sipLpuMain), new BaseObjectOperand(LocalConfiguration.LpuMain));
            QueryResult result = x.Run();
            // Sorting by TypeIndex fixes the order in which the types appear in the combo.
            result.Sort(new LexemList(new ILexem[] { MEDICAL_EXAMINATION_TYPES.siaTypeIndex }));
            ExaminationTypeComboBox.FillComboBoxWithBaseObjects(result);
            Connect(ExaminationTypeComboBox);

            // Shows three columns per protocol: posting date, post, and the protocol name taken
            // from its PropertyProtocolBase. They line up with the Дата, Врач and Заключение
            // headers.
            ProtocolListView.SetDataPath(new Path(MEDICAL_EXAMINATION.sicBaseExaminationProtocols));
            PathsList pathsList = new PathsList();
            pathsList.Add(new Path(BASE_EXAMINATION_PROTOCOL.siaPostingDate));
            pathsList.Add(BASE_EXAMINATION_PROTOCOL.sipPost);
            pathsList.Add(new Path(new ILexem[] { BASE_EXAMINATION_PROTOCOL.sipPropertyProtocolBase, AKUZ.Entities.PROPERTY_PROTOCOL_BASE.siaProtocolName }));
            ProtocolListView.Attributes = pathsList;
            Connect(ProtocolListView);

            MedicalExaminationFilesDbcListView.SetDataPath(new Path(AKUZ.Entities.MEDICAL_EXAMINATION.sicMedicalExaminationFiles));
            PathsList mPathsList = new PathsList();
            mPathsList.Add(new Path(VCLib.Entities.FILE.siaName));
            mPathsList.Add(new Path(VCLib.Entities.FILE.siaFileDescription));
            mPathsList.Add(new Path(VCLib.Entities.FILE.siaCreateDateTime));
            MedicalExaminationFilesDbcListView.Attributes = mPathsList;
            // The delete link, disabled in the designer, is handed to the list view, which drives
            // it from then on.
            MedicalExaminationFilesDbcListView.SetDelButton(DeleteFileLinkLabel);

            Connect(MedicalExaminationFilesDbcListView);

            // Snapshot of ForceReadOnly as it stands after initialization. RefreshData recomputes
            // ForceReadOnly on every refresh starting from this value, so a read-only flag set
            // from outside stays in force.
            internalforceReadOnly = ForceReadOnly;

            // The examination date is editable only when both module flags are on. Otherwise its
            // box is forced read-only regardless of the form's state.
            if (HospitalARMSClientModule.ArmStatisticsWorkSpaceEnable && HospitalARMSClientModule.EnableEditEventRecords)
            {
                RouteDateDateBox.ForceReadOnly = false;
            }
			else
            {
                RouteDateDateBox.ForceReadOnly = true;
            }
        }

        private bool internalforceReadOnly;
        /// <summary>
        /// The bottom form built by AddBottomForm; it is null until OnLoad has run.
        /// </summary>
        private BottomExaminationForm innerForm;
        /// <summary>
        /// When set, GetRequiredAttributes leaves out the inner form's paths.
        /// </summary>
        public bool BlockGetRequiredAttributesFromInnerForm;

        /// <summary>
        /// Recomputes ForceReadOnly on each refresh. In StatisticsWorkSpace it is just the saved
        /// initial flag, and adding files is disabled. Elsewhere, a saved record becomes read-only
        /// when its Post was not edited in this session, differs from CurrentPost, and its Users
        /// differs from the current user; a new record never becomes read-only this way. Example:
        /// another user opening a colleague's saved examination from a different post gets it
        /// read-only, while the author or the author's post can edit it.
        /// </summary>
        public override void RefreshData()
        {
            internalRefresh = true;

            // Filling from a previous examination is offered only for a new repeat examination.
            prevOsmMenuItem.Enabled = (MedicalExamination.IsNew && (MedicalExamination is MEDICAL_EXAMINATION_RE));

            if (this.Context == "StatisticsWorkSpace")
            {
                ForceReadOnly = internalforceReadOnly;

                AddFileLinkLabel.Enabled = false;
            }
            else
            {
                ForceReadOnly = internalforceReadOnly || (!MedicalExamination.IsNew &&
                MedicalExamination.Post != null && !MedicalExamination.Fields["Post"].WasEdited && (
                !((BaseObject)MedicalExamination.Post).EqualsTo(CurrentPost)
                && !((BaseObject)LocalConfiguration.CurrentUser).EqualsTo(MedicalExamination.Users))
                );
            }

            if (ForceReadOnly)
            {
                AddProtocolLabel.Enabled = false;
            }

            if (firstRefresh)
            {
                // In polyclinic contexts where a type code and a type object are already set, the
                // type selector and its label are hidden and the info box stretches over their
                // space. Its new width is label width + combo width + its old width + 15; with the
                // designer sizes 72, 232 and 244 that gives 563 pixels.
                if (PolyclinicContexts.Contains(Context) &&
                    MedicalExamination.MedicalExaminationType.IsNull == false &&
                    MedicalExamination.MedicalExaminationTypes != null)
                {
                    ExaminationTypeComboBox.Visible = ExaminationTypelabel.Visible = false;
                    vcLibInfoBox1.Location = new Point(ExaminationTypelabel.Location.X, 4);
                    int value = ExaminationTypelabel.Width + ExaminationTypeComboBox.Width + vcLibInfoBox1.Width + 15;
                    vcLibInfoBox1.Size = new Size(value, vcLibInfoBox1.Height);
                }
                else
                {
                    // Otherwise, each listed type other than the current one is kept or dropped
                    // according to its Lexem, evaluated against the examination. A true result, or
                    // any non-null result that is not a boolean, keeps the type; false or null
                    // removes it. Types without a lexem, and the current type, always stay, so the
                    // stored selection remains selectable.
                    MEDICAL_EXAMINATION_TYPES currObject = null;
                    if (MedicalExamination.MedicalExaminationTypes != null)
                    {
                        currObject = MedicalExamination.MedicalExaminationTypes;
                    }

                    for (int i = 0; i < ExaminationTypeComboBox.Items.Count; i++)
                    {
                        DbcComboBoxItem item = (DbcComboBoxItem)ExaminationTypeComboBox.Items[i];
                        if (item.Object != null)
                        {
                            MEDICAL_EXAMINATION_TYPES type = item.Object as MEDICAL_EXAMINATION_TYPES;
                            if (type != null)
                            {
                                if (currObject == null || !currObject.Equals(type))
                                {
                                    if (!type.Lexem.IsNull)
                                    {
                                        // Each lexem is parsed, the attributes it needs are
                                        // fetched onto the examination, and only then is it
                                        // evaluated, so the evaluation sees loaded values. This
                                        // costs one fetch per type that has a lexem.
                                        ILexem lexem = LexemProcessor.ParseXml(type.Lexem.Value);
                                        MedicalExamination.FetchAttributes = new PathsCollection();
                                        MedicalExamination.FetchAttributes.Add(LexemProcessor.GetRequiredAttributes(lexem));
                                        MedicalExamination.Fetch();
                                        object obj = lexem.Evaluate(MedicalExamination);
                                        if (obj != null)
                                        {
                                            if (obj is bool)
                                            {
                                                bool boolObj = (bool)obj;
                                                if (boolObj)
                                                {
                                                    continue;
                                                }
                                            }
                                            else
                                            {
                                                continue;
                                            }
                                        }

                                        // After RemoveAt the next item moves into slot i, so i is
                                        // decremented to visit that item on the next pass.
                                        ExaminationTypeComboBox.Items.RemoveAt(i);
                                        i--;
                                    }
                                }
                            }
                        }
                    }

                    // Reselects the stored type after filtering. This happens while
                    // internalRefresh is set, so the selection handler ignores it.
                    if (currObject != null)
                    {
                        ExaminationTypeComboBox.SelectedItem = currObject;
                        ExaminationTypeComboBox.RefreshData();
                    }
                }
                GenerateProtocolMenu();
                firstRefresh = false;
            }

            // ForceReadOnly is settled above before base.RefreshData runs.
            base.RefreshData();
            // The three nurse workspaces get a disabled examination editor, applied again on every
            // refresh after the base refresh.
            if (this.Context == "NurseСonsultativPoliclinicWorkSpace" || this.Context == "NursePolyclinicWorkspace" || this.Context == "ObstetricsPolyclinicNurseWorkspace")
            {
                ExaminationBox.Enabled = false;
            }
            // The card-notes list is rebuilt on every refresh, after the base refresh.
            CardNotesListViewRefresh();

            // Clearing the flag last lets later user selections in the type combo reach the
            // examination.
            internalRefresh = false;
        }



        /// <summary>
        /// Collects the attribute paths this form and its bottom form read, so they can be fetched
        /// together. The inner form is queried with its BlockGetRequiredAttributesFromOwner flag
        /// set only for the duration of that call. StepAs steps limit a path to the named subtype,
        /// as in the emergency-event and pregnancy-event branches and the main and repeat
        /// examination links.
        /// </summary>
        public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
        {
            PathsCollection pathsCollection = base.GetRequiredAttributes(context);
            if ((!BlockGetRequiredAttributesFromInnerForm) && (innerForm != null))
            {
                innerForm.BlockGetRequiredAttributesFromOwner = true;
                PathsCollection innerFormPathsCollection = innerForm.GetRequiredAttributes(context);
                pathsCollection.Add(innerFormPathsCollection);
                innerForm.BlockGetRequiredAttributesFromOwner = false;
            }
            pathsCollection.Add(new Path(MEDICAL_EXAMINATION.siaMkb));
            pathsCollection.Add(new Path(MEDICAL_RECORD.sipPost));
            pathsCollection.Add(new Path(MEDICAL_RECORD.sipUsers));
            pathsCollection.Add(new Path(MEDICAL_EXAMINATION.siaHealing));
            pathsCollection.Add(new Path(AMBULANCE_CARD_RECORD.sipMovement));
            pathsCollection.Add(new Path(MEDICAL_EXAMINATION.siaDiagnosis));
            pathsCollection.Add(new Path(MEDICAL_EXAMINATION.siaComplaint));
            pathsCollection.Add(new Path(MEDICAL_EXAMINATION.siaSaturation));
            pathsCollection.Add(new Path(MEDICAL_RECORD.silRecordSign));
            pathsCollection.Add(new Path(MEDICAL_RECORD.siaRecordTime));
            pathsCollection.Add(new Path(AMBULANCE_CARD_RECORD.siaPostingDate));
            pathsCollection.Add(new Path(MEDICAL_EXAMINATION.siaFoodAllergy));
            pathsCollection.Add(new Path(MEDICAL_EXAMINATION.siaDrugAllergy));
            pathsCollection.Add(new Path(MEDICAL_EXAMINATION.siaTemperature));
            pathsCollection.Add(new Path(MEDICAL_EXAMINATION.siaStatusLocale));
            pathsCollection.Add(new Path(MEDICAL_EXAMINATION.siaAnamnesisMorbi));
            pathsCollection.Add(new Path(MEDICAL_EXAMINATION.siaGynaecological));
            pathsCollection.Add(new Path(MEDICAL_EXAMINATION.siaRecomendations));
            pathsCollection.Add(new Path(MEDICAL_EXAMINATION.siaExpertAnamnesis));
            pathsCollection.Add(new Path(MEDICAL_EXAMINATION.siaEpidemiological));
            pathsCollection.Add(new Path(MEDICAL_EXAMINATION.siaExaminationTime));
            pathsCollection.Add(new Path(MEDICAL_EXAMINATION.siaObjectiveStatus));
            pathsCollection.Add(new Path(MEDICAL_EXAMINATION.siaBreathFrequence));
            pathsCollection.Add(new Path(MEDICAL_EXAMINATION.sipTreatmentDisease));
            pathsCollection.Add(new Path(MEDICAL_EXAMINATION.siaPatientAnamnesis));
            pathsCollection.Add(new Path(MEDICAL_EXAMINATION.siaMedicationsTaken));
            pathsCollection.Add(new Path(MEDICAL_EXAMINATION.siaArterialLowPressure));
            pathsCollection.Add(new Path(MEDICAL_EXAMINATION.siaArterialHighPressure));
            pathsCollection.Add(new Path(MEDICAL_EXAMINATION.siaTransfusionAnamnesis));
            pathsCollection.Add(new Path(MEDICAL_EXAMINATION.siaDiagnosisJustification));
            pathsCollection.Add(new Path(MEDICAL_EXAMINATION.sichMedicalExaminationType));
            pathsCollection.Add(new Path(MEDICAL_EXAMINATION.sipMedicalExaminationTypes));
            pathsCollection.Add(new Path(MEDICAL_EXAMINATION.siaTransferredDiseasesText));
            pathsCollection.Add(new Path(MEDICAL_EXAMINATION.sichExaminationTypesContent));
            pathsCollection.Add(new Path(MEDICAL_EXAMINATION.siaHeartRetractionFrequence));
            // Step.All requests every attribute of the linked temperature sheet, which
            // InternalBeforeValidate reads field by field.
            pathsCollection.Add(new Path(new ILexem[] { MEDICAL_EXAMINATION.silTemperatureListNew, Step.All }));
            pathsCollection.Add(new Path(new ILexem[] { AMBULANCE_CARD_RECORD.sicCardNotes, CARD_NOTE.sipEmdrDocType }));
            pathsCollection.Add(new Path(new ILexem[] { MEDICAL_EXAMINATION.sipDoctorVisit, VISIT.sipPost }));
            pathsCollection.Add(new Path(new ILexem[] { MEDICAL_EXAMINATION.sipDoctorVisit, VISIT.sipRslt }));
            pathsCollection.Add(new Path(new ILexem[] { MEDICAL_EXAMINATION.sipDoctorVisit, VISIT.sipIshod }));
            pathsCollection.Add(new Path(new ILexem[] { MEDICAL_EXAMINATION.sipDoctorVisit, VISIT.siaVisitTime }));
            pathsCollection.Add(new Path(new ILexem[] { MEDICAL_EXAMINATION.sipDoctorVisit, VISIT.siaVisitDate }));
            pathsCollection.Add(new Path(new ILexem[] { MEDICAL_EXAMINATION.sipDoctorVisit, DOCTOR_VISIT.sipVisitPurpose }));
            pathsCollection.Add(new Path(new ILexem[] { AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.sipPatient }));    
            pathsCollection.Add(new Path(new ILexem[] { MEDICAL_EXAMINATION.sicAssociatedDiseases, ASSOCIATED_DISEASE.siaMkb }));
            pathsCollection.Add(new Path(new ILexem[] { MEDICAL_EXAMINATION.sicAssociatedDiseases, ASSOCIATED_DISEASE.siaDiagnosis }));
            pathsCollection.Add(new Path(new ILexem[] { MEDICAL_EXAMINATION.sicAssociatedDiseases, ASSOCIATED_DISEASE.sichTypeDisease }));
            pathsCollection.Add(new Path(new ILexem[] { MEDICAL_EXAMINATION.sicCouncilPosts, COUNCIL_POST.sipPost, BaseObject.SSDisplayName }));

            pathsCollection.Add(new Path(new ILexem[] { MEDICAL_RECORD.sipPost, BaseObject.SSDisplayName }));
            pathsCollection.Add(new Path(new ILexem[] { MEDICAL_RECORD.sipPost, POST.sipEhrRusCncm76clke }));
            pathsCollection.Add(new Path(new ILexem[] { MEDICAL_RECORD.sipPost, RESOURCE.sipDivision, DIVISION.sipDivisionType }));
            pathsCollection.Add(new Path(new ILexem[] { MEDICAL_RECORD.sipPost, RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.sipLpuMain }));
            pathsCollection.Add(new Path(new ILexem[] { MEDICAL_RECORD.sicRelationships, MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink }));
            pathsCollection.Add(new Path(new ILexem[] { MEDICAL_EXAMINATION.sicTransferredDiseases, TRANSFERRED_DISEASE.sipDiagnosisHistory }));
            pathsCollection.Add(new Path(new ILexem[] { MEDICAL_EXAMINATION.sicTransferredDiseases, TRANSFERRED_DISEASE.sipDiagnosisHistory, DIAGNOSIS_HISTORY.siaMkb }));
            pathsCollection.Add(new Path(new ILexem[] { MEDICAL_EXAMINATION.sicTransferredDiseases, TRANSFERRED_DISEASE.sipDiagnosisHistory, DIAGNOSIS_HISTORY.siaDiagnosis }));

            pathsCollection.Add(new Path(new ILexem[] { AMBULANCE_CARD_RECORD.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient }));
            // The paths through the event's other examinations feed CardNotesListViewRefresh,
            // which lists the date, description, signed flag and registration states of every card
            // note in the case.
            pathsCollection.Add(new Path(new ILexem[] { AMBULANCE_CARD_RECORD.sipAmbulanceEvent, AMBULANCE_EVENT.sicMedicalExaminations, MEDICAL_EXAMINATION.siaExaminationDate }));
            pathsCollection.Add(new Path(new ILexem[] { AMBULANCE_CARD_RECORD.sipAmbulanceEvent, AMBULANCE_EVENT.sicMedicalExaminations, AMBULANCE_CARD_RECORD.sicCardNotes, CARD_NOTE.siaDescr }));
            pathsCollection.Add(new Path(new ILexem[] { AMBULANCE_CARD_RECORD.sipAmbulanceEvent, AMBULANCE_EVENT.sicMedicalExaminations, AMBULANCE_CARD_RECORD.sicCardNotes, CARD_NOTE.siaSigned }));
            pathsCollection.Add(new Path(new ILexem[] { AMBULANCE_CARD_RECORD.sipAmbulanceEvent, AMBULANCE_EVENT.sicMedicalExaminations, AMBULANCE_CARD_RECORD.sicCardNotes, CARD_NOTE.silActualRemdEmdrMessage, EMDR_MESSAGE.sichRegistrationState }));
            pathsCollection.Add(new Path(new ILexem[] { AMBULANCE_CARD_RECORD.sipAmbulanceEvent, AMBULANCE_EVENT.sicMedicalExaminations, AMBULANCE_CARD_RECORD.sicCardNotes, CARD_NOTE.silActualVimisEmdrMessage, EMDR_MESSAGE.sichRegistrationState }));
            pathsCollection.Add(new Path(new ILexem[] { AMBULANCE_CARD_RECORD.sipAmbulanceEvent, new StepAs("AKUZ.EMERGENCY_EVENT"), EMERGENCY_EVENT.sipDoctorWardExamination }));
            pathsCollection.Add(new Path(new ILexem[] { AMBULANCE_CARD_RECORD.sipAmbulanceEvent, new StepAs("AKUZ.PREGNANCY_EVENT"), PREGNANCY_EVENT.sipPregnantDispanserisation }));
            pathsCollection.Add(new Path(new ILexem[] { AMBULANCE_CARD_RECORD.sipAmbulanceEvent, new StepAs("AKUZ.EMERGENCY_EVENT"), EMERGENCY_EVENT.sipMedicalcardRegistration, MOVEMENT.siaMedCardNumber }));
            pathsCollection.Add(new Path(new ILexem[] { AMBULANCE_CARD_RECORD.sipAmbulanceEvent, new StepAs("AKUZ.EMERGENCY_EVENT"), EMERGENCY_EVENT.sipMedicalcardRegistration, MOVEMENT.sicMovementsDivisionCards, MEDICAL_EPISODE.siaDateIn }));
            pathsCollection.Add(new Path(new ILexem[] { AMBULANCE_CARD_RECORD.sipAmbulanceEvent, new StepAs("AKUZ.EMERGENCY_EVENT"), EMERGENCY_EVENT.sipMedicalcardRegistration, MOVEMENT.sicMovementsDivisionCards, MOVEMENTS_DIVISION_CARD.siaRealDateIn }));
            pathsCollection.Add(new Path(new ILexem[] { AMBULANCE_CARD_RECORD.sipAmbulanceEvent, new StepAs("AKUZ.EMERGENCY_EVENT"), EMERGENCY_EVENT.sipMedicalcardRegistration, MOVEMENT.sicMovementsDivisionCards, MOVEMENTS_DIVISION_CARD.sichMovementTypeIn }));

            pathsCollection.Add(new Path(new ILexem[] { new StepAs("AKUZ.MEDICAL_EXAMINATION_MAIN"), MEDICAL_EXAMINATION_MAIN.silMedicalExaminationData }));
            pathsCollection.Add(new Path(new ILexem[] { new StepAs("AKUZ.MEDICAL_EXAMINATION_RE"), MEDICAL_EXAMINATION_RE.sipMedicalExaminationMain, MEDICAL_EXAMINATION_MAIN.silMedicalExaminationData }));
            pathsCollection.Add(new Path(new ILexem[] { new StepAs("AKUZ.MEDICAL_EXAMINATION_RE"), MEDICAL_EXAMINATION_RE.sipMedicalExaminationMain, MEDICAL_RECORD.sipPost, RESOURCE.sipSpeciality }));
            pathsCollection.Add(new Path(new ILexem[] { new StepAs("AKUZ.MEDICAL_EXAMINATION_RE"), MEDICAL_EXAMINATION_RE.sipMedicalExaminationMain, MEDICAL_EXAMINATION_MAIN.siccMedicalExaminationRess, MEDICAL_EXAMINATION.siaExaminationTime }));

            return pathsCollection;
        }

        /// <summary>
        /// innerForm.IsValid runs first, but its result does not stop the editor's BeforeValidate
        /// or InternalBeforeValidate from running. Because &amp;&amp; short-circuits, only
        /// base.BeforeValidate is skipped when the inner form is invalid. Requires AddBottomForm to
        /// have run, since innerForm is read without a null check.
        /// </summary>
        protected override bool BeforeValidate()
        {
            bool valid = innerForm.IsValid();

            ExaminationBox.BeforeValidate();
            InternalBeforeValidate();

            return valid && base.BeforeValidate();
        }

        /// <summary>
        /// Checks in a fixed order and stops at the first failure, showing a message box. The order
        /// is: examination type set, time set, diagnosis not empty, systolic and diastolic pressure
        /// given both or neither, then the full vital set where required. InternalBeforeValidate
        /// runs first, so the checks see the vitals copied from the temperature sheet.
        /// </summary>
        public override bool IsValid()
        {
            if (base.IsValid())
            {
                InternalBeforeValidate();

                if (MedicalExamination.MedicalExaminationTypes == null)
                {
                    MessageBox.Show("Не указан тип осмотра");
                    return false;
                }

                if (MedicalExamination.ExaminationTime.IsNull)
                {
                    MessageBox.Show("Не указано время осмотра");
                    return false;
                }

                if (MedicalExamination.Diagnosis.IsEmpty)
                {
                    MessageBox.Show("Не указан диагноз");
                    return false;
                }
                
                // Example: diastolic 80 with systolic empty fails here. Both empty passes this
                // pair and is caught only by the vital-parameter rules below, when those apply.
                if (!MedicalExamination.ArterialLowPressure.IsNull && MedicalExamination.ArterialHighPressure.IsNull)
                {
                    MessageBox.Show("При указании \"Диастолического давления\", поле \"Систолическое давление\" становится обязательным", "Обязательное поле", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return false;
                }

                if (!MedicalExamination.ArterialHighPressure.IsNull && MedicalExamination.ArterialLowPressure.IsNull)
                {
                    MessageBox.Show("При указании \"Систолического давления\", поле \"Диастолическое давление\" становится обязательным", "Обязательное поле", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return false;
                }

                // Polyclinic contexts require all four vitals unless
                // PolyclinicARMsClientModule.NoRequiredVitalParameters is set. The next block
                // applies the same rule in every other context under HospitalARMSClientModule's
                // flag, so at most one of the two blocks applies to a given context.
                if (PolyclinicContexts.Contains(Context) && !PolyclinicARMsClientModule.NoRequiredVitalParameters)
                {
                    if (MedicalExamination.ArterialHighPressure.IsNull || MedicalExamination.ArterialLowPressure.IsNull
                            || MedicalExamination.HeartRetractionFrequence.IsNull || MedicalExamination.BreathFrequence.IsNull)
                    {
                        MessageBox.Show("Не заполнены витальные параметры");
                        return false;
                    }
                }

                if (!PolyclinicContexts.Contains(Context) && !HospitalARMSClientModule.NoRequiredVitalParameters)
                {
                    if (MedicalExamination.ArterialHighPressure.IsNull || MedicalExamination.ArterialLowPressure.IsNull
                        || MedicalExamination.HeartRetractionFrequence.IsNull || MedicalExamination.BreathFrequence.IsNull)
                    {
                        MessageBox.Show("Не заполнены витальные параметры");
                        return false;
                    }
                }

                return true;
            }
            return false;
        }

        protected override void Save()
        {
            MedicalExamination.ArmSave(ArmExtension.ArmSaveMode.Merge);
            DoSave();
            
        }

        public override bool DoSave()
        {
            bool modify = true;
            try
            {
                MedicalExamination.ArmSave(ArmExtension.ArmSaveMode.Merge);
            }
            finally
            {
                modify = false;
            }

            return modify;
        }

        /// <summary>
        /// Sets a bit in ExaminationTypesContent for each filled section and never clears any, so
        /// bits from earlier runs stay set. Anamnesis morbi, epidemiological and gynaecological
        /// share bit 1, and the two allergies share 2. Then 4 through 128 follow for the next
        /// sections, 256 is not set here, and 512 through 8192 cover the rest. Example: with only
        /// Complaint and StatusLocale filled, a value of zero becomes 4 | 16 = 20.
        /// </summary>
        private void InternalBeforeValidate()
        {
            if (!MedicalExamination.AnamnesisMorbi.IsNull)
            {
                MedicalExamination.ExaminationTypesContent.Value |= 1;
            }
            if (!MedicalExamination.Epidemiological.IsNull)
            {
                MedicalExamination.ExaminationTypesContent.Value |= 1;
            }
            if (!MedicalExamination.Gynaecological.IsNull)
            {
                MedicalExamination.ExaminationTypesContent.Value |= 1;
            }
            if (!MedicalExamination.FoodAllergy.IsNull)
            {
                MedicalExamination.ExaminationTypesContent.Value |= 2;
            }
            if (!MedicalExamination.DrugAllergy.IsNull)
            {
                MedicalExamination.ExaminationTypesContent.Value |= 2;
            }
            if (!MedicalExamination.Complaint.IsNull)
            {
                MedicalExamination.ExaminationTypesContent.Value |= 4;
            }
            if (!MedicalExamination.ObjectiveStatus.IsNull)
            {
                MedicalExamination.ExaminationTypesContent.Value |= 8;
            }
            if (!MedicalExamination.StatusLocale.IsNull)
            {
                MedicalExamination.ExaminationTypesContent.Value |= 16;
            }
            if (!MedicalExamination.DiagnosisJustification.IsNull)
            {
                MedicalExamination.ExaminationTypesContent.Value |= 32;
            }
            if (!MedicalExamination.Recomendations.IsNull)
            {
                MedicalExamination.ExaminationTypesContent.Value |= 64;
            }
            if (!MedicalExamination.Healing.IsNull)
            {
                MedicalExamination.ExaminationTypesContent.Value |= 128;
            }
            if (!MedicalExamination.ExpertAnamnesis.IsNull)
            {
                MedicalExamination.ExaminationTypesContent.Value |= 512;
            }
            if (!MedicalExamination.TransfusionAnamnesis.IsNull)
            {
                MedicalExamination.ExaminationTypesContent.Value |= 1024;
            }
            if (!MedicalExamination.PatientAnamnesis.IsNull)
            {
                MedicalExamination.ExaminationTypesContent.Value |= 2048;
            }
            if (!MedicalExamination.MedicationsTaken.IsNull)
            {
                MedicalExamination.ExaminationTypesContent.Value |= 4096;
            }
            if (!MedicalExamination.TransferredDiseasesText.IsNull)
            {
                MedicalExamination.ExaminationTypesContent.Value |= 8192;
            }
            // When a temperature sheet exists, the sheet decides the vitals. All six vital fields
            // are nulled first, then refilled from the sheet's non-null values, so a value cleared
            // on the sheet is cleared on the examination too. Example: sheet pulse 72 with empty
            // pressures yields HeartRetractionFrequence 72 and both pressures null.
            if (MedicalExamination.TemperatureListNew != null)
            {
                MedicalExamination.ArterialHighPressure.IsNull = MedicalExamination.ArterialLowPressure.IsNull
                    = MedicalExamination.HeartRetractionFrequence.IsNull = MedicalExamination.BreathFrequence.IsNull
                    = MedicalExamination.Saturation.IsNull = MedicalExamination.Temperature.IsNull = true;
                if (!MedicalExamination.TemperatureListNew.SysPresure.IsNull)
                {
                    MedicalExamination.ArterialHighPressure.Value = MedicalExamination.TemperatureListNew.SysPresure.Value;
                }
                if (!MedicalExamination.TemperatureListNew.DiaPresure.IsNull)
                {
                    MedicalExamination.ArterialLowPressure.Value = MedicalExamination.TemperatureListNew.DiaPresure.Value;
                }
                if (!MedicalExamination.TemperatureListNew.Pulse.IsNull)
                {
                    MedicalExamination.HeartRetractionFrequence.Value = MedicalExamination.TemperatureListNew.Pulse.Value;
                }
                if (!MedicalExamination.TemperatureListNew.RespiratoryRate.IsNull)
                {
                    MedicalExamination.BreathFrequence.Value = MedicalExamination.TemperatureListNew.RespiratoryRate.Value;
                }
                if (!MedicalExamination.TemperatureListNew.Saturation.IsNull)
                {
                    MedicalExamination.Saturation.Value = MedicalExamination.TemperatureListNew.Saturation.Value;
                }
                if (!MedicalExamination.TemperatureListNew.Temperature.IsNull)
                {
                    MedicalExamination.Temperature.Value = MedicalExamination.TemperatureListNew.Temperature.Value;
                }

                // The sheet's time follows the examination time whenever one is set.
                if (!MedicalExamination.ExaminationTime.IsNull)
                {
                    MedicalExamination.TemperatureListNew.ExaminationTime.Value = MedicalExamination.ExaminationTime.Value;
                }
            }
        }

        /// <summary>
        /// The new file row is added to a clone and edited there. Only when the form returns a
        /// MEDICAL_EXAMINATION_FILE is the clone merged back with overwrite; the form is then
        /// marked dirty, missing data is requested and the list is refreshed. Cancelling leaves the
        /// examination untouched.
        /// </summary>
        private void AddFileLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {

            MEDICAL_EXAMINATION me = (MEDICAL_EXAMINATION)MedicalExamination.Clone();
            

            if ((OpenFormProcess.Run(((MEDICAL_EXAMINATION_FILE)me.MedicalExaminationFiles.AddNewChild()), true, Context, this, null)) is MEDICAL_EXAMINATION_FILE)
            {
                MedicalExamination.MergeFrom(me, MergeOverwriteMode.Overwrite);
                SetDirty();
                NeedMoreData();
                MedicalExaminationFilesDbcListView.RefreshData();
            }
            

        }

        /// <summary>
        /// Opens the selected file row through HospitalARMSClientModule.OpenDocument.
        /// </summary>
        private void MedicalExaminationFilesDbcListView_ItemActivate(object sender, EventArgs e)
        {
            HospitalARMSClientModule.OpenDocument((VCLib.Entities.FILE)MedicalExaminationFilesDbcListView.SelectedObject);
        }

        /// <summary>
        /// Shows the protocol menu just under the link, at the label's bottom-left corner converted
        /// to screen coordinates.
        /// </summary>
        private void AddProtocolLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Control control = (Control)sender;
            Point p = new Point(0, control.Height);
            p = control.PointToScreen(p);
            ProtocolMenuStrip.Show(p);
        }

        /// <summary>
        /// Only a right click on a row that carries a tag gets a menu. It has one item, which
        /// carries the same tag to Tsi_Click. The menu is built per click and disposed through
        /// BeginInvoke after it closes, so disposal runs once the Closed handler has returned.
        /// </summary>
        private void ProtocolListView_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                ListViewItem item = ProtocolListView.HitTest(e.Location).Item;
                if (item != null && item.Tag != null)
                {
                    ContextMenuStrip menu = new ContextMenuStrip();

                    ToolStripItem tsi = menu.Items.Add("Печать протокола");
                    tsi.Tag = item.Tag;
                    tsi.Click += new EventHandler(Tsi_Click);
                    Point p = item.ListView.PointToScreen(e.Location);
                    menu.Closed += (s, a) => BeginInvoke(new Action(menu.Dispose));
                    menu.Show(p);
                }
            }
        }
      
        /// <summary>
        /// Adds the template file's name and file-name-form paths to the protocol's fetch list,
        /// then fetches with the argument true. Without a template file it stops with a message.
        /// Otherwise it runs CREATE_DOCUMENT_FROM_MEMORY with server-side generation forced and the
        /// template's name and content as parameters, then opens the first returned report, if any.
        /// </summary>
        private void Tsi_Click(object sender, EventArgs e)
        {
            BASE_EXAMINATION_PROTOCOL protocol = (BASE_EXAMINATION_PROTOCOL)((ToolStripItem)sender).Tag;
            protocol.FetchAttributes.Add(new Path(new ILexem[] { AKUZ.Entities.BASE_EXAMINATION_PROTOCOL.sipPropertyProtocolBase, AKUZ.Entities.PROPERTY_PROTOCOL_BASE.sipFile, VCLib.Entities.FILE.siaName }));
            protocol.FetchAttributes.Add(new Path(new ILexem[] { AKUZ.Entities.BASE_EXAMINATION_PROTOCOL.sipPropertyProtocolBase, AKUZ.Entities.PROPERTY_PROTOCOL_BASE.sipFile, VCLib.Entities.FILE.sichFileNameForm }));
            protocol.Fetch(true);
            if (protocol.PropertyProtocolBase.File == null)
            {
                MessageBox.Show("Не задан шаблон для печати протокола");
                return;
            }
            VCLib.Common.Process process = new VCLib.Common.Process("CREATE_DOCUMENT_FROM_MEMORY", protocol);
            process.SetParameterValue("FORCE_SERVER_SIDE_GENERATION", true);
            process.SetParameterValue("TemplateName", protocol.PropertyProtocolBase.File.Name.Value);
            process.SetParameterValue("TemplateContent", protocol.PropertyProtocolBase.File.Content.Value);

            ReportResults result = (ReportResults)process.Run()[process];
            if (result != null && result.Count > 0)
            {
                Utils.OpenFile(result[0], false);
            }
        }

        /// <summary>
        /// Builds a new protocol on a clone of the examination. The instance type comes from the
        /// chosen property's Entities.EntityID, the clone and the property are linked to it, and
        /// its post and posting date are filled. The protocol form runs modally over the clone. A
        /// non-null result merges the clone back with overwrite and refreshes; cancelling discards
        /// the clone and leaves the examination unchanged.
        /// </summary>
        private void toolStripMenuItem_Click(object sender, EventArgs e)
        {
            ToolStripMenuItem tsmi = (ToolStripMenuItem)sender;
            MEDICAL_EXAMINATION me = (MEDICAL_EXAMINATION)MedicalExamination.Clone();
            PROPERTY_PROTOCOL_ME property = (PROPERTY_PROTOCOL_ME)tsmi.Tag;
            property.FetchAttributes.Add(AKUZ.Entities.PROPERTY_PROTOCOL_BASE.siaDesigner);
            property.Fetch();
            string designer = property.Designer.Value;
            BASE_EXAMINATION_PROTOCOL examination = me.Apartment.GetInstance(property.Entities.EntityID.Value) as BASE_EXAMINATION_PROTOCOL;
            me.BaseExaminationProtocols.Add(examination);
            examination.MedicalExamination = me;
            examination.PropertyProtocolBase = property;

            // The protocol uses the examination's own post when one is set; only an examination
            // without a post falls back to CurrentPost.
            if (MedicalExamination.Post != null)
            {
                examination.Post = me.Post;
            }
            else
            {
                examination.Post = CurrentPost;
            }

            // ExaminationDate is a field object, so it is tested for holding a value. An unset
            // date falls back to today's date.
            if (MedicalExamination.ExaminationDate.HasValue)
            {
                examination.PostingDate.Value = me.ExaminationDate.Value;
            }
            else
            {
                examination.PostingDate.Value = LocalConfiguration.GetDateTime().Date;
            }

            examination = OpenFormProcess.Run(examination, true, null, this, new Path(MEDICAL_EXAMINATION.sicBaseExaminationProtocols)) as BASE_EXAMINATION_PROTOCOL;


            if (examination != null)
            {
                MedicalExamination.MergeFrom(me, MergeOverwriteMode.Overwrite);
                SetDirty();
                RefreshData();
                
            }
            

        }

        /// <summary>
        /// Rebuilds ProtocolMenuStrip from the PROPERTY_PROTOCOL_ME rows that match the
        /// consultation type of the examination's post. Without a post or a consultation type,
        /// every control on the protocols tab is disabled and the menu stays empty. The query also
        /// returns the name, lexem and entity of each row.
        /// </summary>
        private void GenerateProtocolMenu()
        {
            ProtocolMenuStrip.Items.Clear();
            if (MedicalExamination.Post == null || MedicalExamination.Post.EhrRusCncm76clke == null)
            {
                foreach (Control ctrl in tabPage2.Controls)
                {
                    ctrl.Enabled = false;
                }
                return;
            }
            EHR.Entities.EHR_RUS_CNCM76CLKE clke = MedicalExamination.Post.EhrRusCncm76clke;

            Query q = new Query("AKUZ.PROPERTY_PROTOCOL_ME");
            Criteria c = new Criteria();
            c.Add(new Criterion(new Path(AKUZ.Entities.PROPERTY_PROTOCOL_ME.sipConsultationType), new BaseObjectOperand(clke)));
            c.Add(new Criterion(new Path(AKUZ.Entities.PROPERTY_PROTOCOL_BASE.siaDesigner), new ConstOperand(null), true));
            // postingCriteria is the Or group on LpuMain: it accepts the configured LpuMain or no
            // LpuMain at all.
            Criteria postingCriteria = new Criteria(ConditionType.Or);
            postingCriteria.Add(new Criterion(new Path(AKUZ.Entities.PROPERTY_PROTOCOL_BASE.sipLpuMain), new BaseObjectOperand(LocalConfiguration.LpuMain)));
            postingCriteria.Add(new Criterion(new Path(AKUZ.Entities.PROPERTY_PROTOCOL_BASE.sipLpuMain), new ConstOperand(null)));

            // lpuCriteria is the Or group on EndDate: it accepts a date strictly after today's
            // date, or no end date. A protocol whose end date is today is therefore excluded.
            Criteria lpuCriteria = new Criteria(ConditionType.Or);
            lpuCriteria.Add(new Criterion(new Path(AKUZ.Entities.PROPERTY_PROTOCOL_BASE.siaEndDate), new ConstOperand(LocalConfiguration.GetDateTime().Date), CriterionOperator.Greater));
            lpuCriteria.Add(new Criterion(new Path(AKUZ.Entities.PROPERTY_PROTOCOL_BASE.siaEndDate), new ConstOperand(null)));

            c.Add(postingCriteria);
            c.Add(lpuCriteria);

            q.Condition = c;
            q.ReturnAttributes.Add(AKUZ.Entities.PROPERTY_PROTOCOL_BASE.siaProtocolName);
            q.ReturnAttributes.Add(AKUZ.Entities.PROPERTY_PROTOCOL_BASE.siaLexem);
            q.ReturnAttributes.Add(new Path(AKUZ.Entities.PROPERTY_PROTOCOL_BASE.sipEntities));
            QueryResult result = q.Run();

            // With no matching rows, the add link is disabled. The whole tab is disabled as well
            // when the examination has no protocols yet; existing protocols stay reachable
            // otherwise.
            if (result.Count == 0)
            {
                AddProtocolLabel.Enabled = false;

                if (MedicalExamination.BaseExaminationProtocols.Count == 0)
                {
                    foreach (Control ctrl in tabPage2.Controls)
                    {
                        ctrl.Enabled = false;
                    }
                }
                return;
            }
            else
            {
                foreach (Control ctrl in tabPage2.Controls)
                {
                    ctrl.Enabled = true;
                }
            }

            foreach (AKUZ.Entities.PROPERTY_PROTOCOL_ME property in result)
            {
                // A row with a lexem is listed only when the lexem evaluates to boolean true on a
                // fresh GetTheSame instance, after the attributes the lexem needs have been
                // fetched. Unlike the type filter in RefreshData, any non-boolean result hides the
                // row. Rows without a lexem are always listed, and each item's tag holds its
                // property for toolStripMenuItem_Click.
                if (!property.Lexem.IsNull)
                {
                    MEDICAL_EXAMINATION examination = MedicalExamination.GetTheSame();
                    ILexem lex = LexemProcessor.ParseXml(property.Lexem.Value);
                    examination.FetchAttributes = new PathsCollection();
                    examination.FetchAttributes.Add(LexemProcessor.GetRequiredAttributes(lex));
                    examination.Fetch();
                    object obj = lex.Evaluate(examination);
                    if (obj is bool && (bool)obj)
                    {
                        ToolStripItem tsi = ProtocolMenuStrip.Items.Add(property.ProtocolName.Value);
                        tsi.Tag = property;
                        tsi.Click += new EventHandler(toolStripMenuItem_Click);
                    }
                }
                else
                {
                    ToolStripItem tsi = ProtocolMenuStrip.Items.Add(property.ProtocolName.Value);
                    tsi.Tag = property;
                    tsi.Click += new EventHandler(toolStripMenuItem_Click);
                }
            }
        }

        //0- id
        //1- name of class
        //2- Label of block
        //3- id
        //4- html content
        private const string ReservedBlockTemplate = "<table id=\"{0}\" class=\"{1}\" style=\"width: 99%; border-collapse: collapse; border: solid; border-color: #ffffff; border-bottom-color: #333333; border-width: 1px;\"><tr style=\"background-color:#dffeff;\"><th width=\"99%\" style=\"text-align:left;\"><div class=\"nodelete\">{2}</div></th><td id=\"delete_button\" name=\"td_delete_reserved_word\" width=\"1%\" style=\"text-align:right;\"><a name=\"delete_reserved_word\" class=\"ultranonprint\" href=\"{3}\" style=\"color: black; text-decoration: none; font-family: sans-serif;\">X</a></td></tr><td colspan=\"2\" id=\"needEl\">{4}</td></tr></table><p></p>";

        /// <summary>
        /// Builds editor content from the examination's separate text sections, for use when its
        /// Examination field is empty. Each non-empty section becomes one table from
        /// ReservedBlockTemplate, with a fresh GUID used both as the table id and as the link
        /// target. The section's description Name fills the class slot, its Description text fills
        /// the heading slot, and its value is the content. Sections are emitted in a fixed order
        /// from complaint to transferred diseases, and empty ones are skipped.
        /// </summary>
        private string ExaminationTabsToExaminationReservedBlocks(MEDICAL_EXAMINATION me)
        {
            StringBuilder html = new StringBuilder();

            Guid id;
            string label = string.Empty;
            string descriptorName = string.Empty;
            string htmlContent = string.Empty;

            if (!me.Complaint.IsEmpty)
            {
                id = Guid.NewGuid();
                label = me.Complaint.Description.Name;
                descriptorName = me.Complaint.Description.Description;
                htmlContent = me.Complaint.Value;
                html.AppendLine(string.Format(ReservedBlockTemplate, id, label, descriptorName, id, htmlContent));
            }
            if (!me.AnamnesisMorbi.IsEmpty)
            {
                id = Guid.NewGuid();
                label = me.AnamnesisMorbi.Description.Name;
                descriptorName = me.AnamnesisMorbi.Description.Description;
                htmlContent = me.AnamnesisMorbi.Value;
                html.AppendLine(string.Format(ReservedBlockTemplate, id, label, descriptorName, id, htmlContent));
            }
            if (!me.PatientAnamnesis.IsEmpty)
            {
                id = Guid.NewGuid();
                label = me.PatientAnamnesis.Description.Name;
                descriptorName = me.PatientAnamnesis.Description.Description;
                htmlContent = me.PatientAnamnesis.Value;
                html.AppendLine(string.Format(ReservedBlockTemplate, id, label, descriptorName, id, htmlContent));
            }
            if (!me.Epidemiological.IsEmpty)
            {
                id = Guid.NewGuid();
                label = me.Epidemiological.Description.Name;
                descriptorName = me.Epidemiological.Description.Description;
                htmlContent = me.Epidemiological.Value;
                html.AppendLine(string.Format(ReservedBlockTemplate, id, label, descriptorName, id, htmlContent));
            }
            if (!me.Gynaecological.IsEmpty)
            {
                id = Guid.NewGuid();
                label = me.Gynaecological.Description.Name;
                descriptorName = me.Gynaecological.Description.Description;
                htmlContent = me.Gynaecological.Value;
                html.AppendLine(string.Format(ReservedBlockTemplate, id, label, descriptorName, id, htmlContent));
            }
            if (!me.ExpertAnamnesis.IsEmpty)
            {
                id = Guid.NewGuid();
                label = me.ExpertAnamnesis.Description.Name;
                descriptorName = me.ExpertAnamnesis.Description.Description;
                htmlContent = me.ExpertAnamnesis.Value;
                html.AppendLine(string.Format(ReservedBlockTemplate, id, label, descriptorName, id, htmlContent));
            }
            if (!me.TransfusionAnamnesis.IsEmpty)
            {
                id = Guid.NewGuid();
                label = me.TransfusionAnamnesis.Description.Name;
                descriptorName = me.TransfusionAnamnesis.Description.Description;
                htmlContent = me.TransfusionAnamnesis.Value;
                html.AppendLine(string.Format(ReservedBlockTemplate, id, label, descriptorName, id, htmlContent));
            }
            if (!me.DrugAllergy.IsEmpty)
            {
                id = Guid.NewGuid();
                label = me.DrugAllergy.Description.Name;
                descriptorName = me.DrugAllergy.Description.Description;
                htmlContent = me.DrugAllergy.Value;
                html.AppendLine(string.Format(ReservedBlockTemplate, id, label, descriptorName, id, htmlContent));
            }
            if (!me.FoodAllergy.IsEmpty)
            {
                id = Guid.NewGuid();
                label = me.FoodAllergy.Description.Name;
                descriptorName = me.FoodAllergy.Description.Description;
                htmlContent = me.FoodAllergy.Value;
                html.AppendLine(string.Format(ReservedBlockTemplate, id, label, descriptorName, id, htmlContent));
            }
            if (!me.ObjectiveStatus.IsEmpty)
            {
                id = Guid.NewGuid();
                label = me.ObjectiveStatus.Description.Name;
                descriptorName = me.ObjectiveStatus.Description.Description;
                htmlContent = me.ObjectiveStatus.Value;
                html.AppendLine(string.Format(ReservedBlockTemplate, id, label, descriptorName, id, htmlContent));
            }
            if (!me.StatusLocale.IsEmpty)
            {
                id = Guid.NewGuid();
                label = me.StatusLocale.Description.Name;
                descriptorName = me.StatusLocale.Description.Description;
                htmlContent = me.StatusLocale.Value;
                html.AppendLine(string.Format(ReservedBlockTemplate, id, label, descriptorName, id, htmlContent));
            }
            if (!me.Recomendations.IsEmpty)
            {
                id = Guid.NewGuid();
                label = me.Recomendations.Description.Name;
                descriptorName = me.Recomendations.Description.Description;
                htmlContent = me.Recomendations.Value;
                html.AppendLine(string.Format(ReservedBlockTemplate, id, label, descriptorName, id, htmlContent));
            }
            if (!me.Healing.IsEmpty)
            {
                id = Guid.NewGuid();
                label = me.Healing.Description.Name;
                descriptorName = me.Healing.Description.Description;
                htmlContent = me.Healing.Value;
                html.AppendLine(string.Format(ReservedBlockTemplate, id, label, descriptorName, id, htmlContent));
            }
            if (!me.DiagnosisJustification.IsEmpty)
            {
                id = Guid.NewGuid();
                label = me.DiagnosisJustification.Description.Name;
                descriptorName = me.DiagnosisJustification.Description.Description;
                htmlContent = me.DiagnosisJustification.Value;
                html.AppendLine(string.Format(ReservedBlockTemplate, id, label, descriptorName, id, htmlContent));
            }
            if (!me.MedicationsTaken.IsEmpty)
            {
                id = Guid.NewGuid();
                label = me.MedicationsTaken.Description.Name;
                descriptorName = me.MedicationsTaken.Description.Description;
                htmlContent = me.MedicationsTaken.Value;
                html.AppendLine(string.Format(ReservedBlockTemplate, id, label, descriptorName, id, htmlContent));
            }
            if (!me.TransferredDiseasesText.IsEmpty)
            {
                id = Guid.NewGuid();
                label = me.TransferredDiseasesText.Description.Name;
                descriptorName = me.TransferredDiseasesText.Description.Description;
                htmlContent = me.TransferredDiseasesText.Value;
                html.AppendLine(string.Format(ReservedBlockTemplate, id, label, descriptorName, id, htmlContent));
            }

            return html.ToString();
        }

        /// <summary>
        /// Copies the selected type's MedicalExaminationType code into the examination and marks
        /// the form dirty; clearing the selection nulls the code. The handler is skipped while
        /// internalRefresh is set. Only the code is written here, since the MedicalExaminationTypes
        /// link is bound through the combo's data path.
        /// </summary>
        private void ExaminationTypeComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (internalRefresh)
                return;
            if (ExaminationTypeComboBox.SelectedIndex != -1 && ExaminationTypeComboBox.Items.Count > 0)
            {
                DbcComboBoxItem item = (DbcComboBoxItem)ExaminationTypeComboBox.SelectedItem;
                if (item != null)
                {
                    MEDICAL_EXAMINATION_TYPES type = item.Object as MEDICAL_EXAMINATION_TYPES;
                    if (type != null)
                    {

                        MedicalExamination.MedicalExaminationType.Value = type.MedicalExaminationType.Value;
                        SetDirty();

                    }
                }
            }
            else
            {
                MedicalExamination.MedicalExaminationType.IsNull = true;
                SetDirty();
            }
        }

        /// <summary>
        /// Validates and saves, then reloads emergency records. It fetches the card number, patient
        /// age and name and the case-history number, builds a full HTML page with a patient header
        /// and GetMedicalExaminationHtml's body, and loads it into a WebBrowser not placed on any
        /// form. Every unticked input of class checkBoxVisible is ticked by clicking it, and the
        /// resulting markup goes to OpenMicrosoftWordFromWebBrowser.
        /// </summary>
        private void PrintExamintion()
        {
            if (IsValid())
            {
                MedicalExamination.ArmSave(ArmExtension.ArmSaveMode.Merge);

                if (MedicalExamination.AmbulanceEvent is AKUZ.Entities.EMERGENCY_EVENT)
                {
                    ChangeDataObject(this);
                }

                // FetchAttributes is replaced rather than extended before this fetch.
                MedicalExamination.FetchAttributes = new PathsCollection();
                MedicalExamination.FetchAttributes.Add(new Path(new ILexem[] { AMBULANCE_CARD_RECORD.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.siaNumber }));
                MedicalExamination.FetchAttributes.Add(new Path(new ILexem[] { AMBULANCE_CARD_RECORD.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siaAge }));
                MedicalExamination.FetchAttributes.Add(new Path(new ILexem[] { AMBULANCE_CARD_RECORD.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siacFIO }));
                MedicalExamination.FetchAttributes.Add(new Path(new ILexem[] { AMBULANCE_CARD_RECORD.sipAmbulanceEvent, new StepAs("AKUZ.EMERGENCY_EVENT"), EMERGENCY_EVENT.siaCalcNumberIB }));
                MedicalExamination.Fetch();
                StringBuilder html = new StringBuilder();
                html.AppendLine("<!DOCTYPE HTML PUBLIC \"-//W3C//DTD HTML 4.0 Transitional//EN\">");
                html.AppendLine("<html>");
                html.AppendLine("<head>");
                html.AppendLine("<title></title>");
                html.AppendLine(BrowserHtmlVisualizerExtension.GetStyle());
                html.AppendLine(BrowserHtmlVisualizerExtension.GetScripts());
                html.AppendLine("</head>");
                html.AppendLine("<body>");

                EMERGENCY_EVENT ambulanceEvent = MedicalExamination.AmbulanceEvent as EMERGENCY_EVENT;
                if (ambulanceEvent != null)
                {
                    // The history number is read only when the emergency event has a
                    // MedicalcardRegistration; otherwise the header leaves it blank.
                    string calcEvent = ambulanceEvent.MedicalcardRegistration != null ? ambulanceEvent.GetAttributeAsString(EMERGENCY_EVENT.siaCalcNumberIB) : string.Empty;
                    html.AppendLine("<strong>Пациент: </strong>" +
                                    MedicalExamination.AmbulanceEvent.AmbulanceCard.Patient.cFIO
                                    + ", <strong>Возраст: </strong>" +
                                    MedicalExamination.AmbulanceEvent.AmbulanceCard.Patient.GetAttributeAsString(PATIENT.siaAge) +
                                    ", <strong>Номер истории болезни: </strong>" +
                                    calcEvent + ".");

                    html.AppendLine("<br>");
                    html.AppendLine("<br>");
                }
                else
                {
                    html.AppendLine("<strong>Пациент: </strong>" +
                                    MedicalExamination.AmbulanceEvent.AmbulanceCard.Patient.cFIO
                                    + ", <strong>Возраст: </strong>" +
                                    MedicalExamination.AmbulanceEvent.AmbulanceCard.Patient.GetAttributeAsString(PATIENT.siaAge) +
                                    ", <strong>Номер амбулаторной карты: </strong>" +
                                    MedicalExamination.AmbulanceEvent.AmbulanceCard.Number.Value + ".");
                    html.AppendLine("<br>");
                    html.AppendLine("<br>");
                }

                MEDICAL_EXAMINATION examination;
                html.AppendLine(BrowserHtmlVisualizerExtension.GetMedicalExaminationHtml(MedicalExamination, CurrentPost, out examination, false, true));
                html.AppendLine("</body>");
                html.AppendLine("</html>");
                // The browser is disposed when the using block ends, after its markup has been
                // taken.
                using (WebBrowser WebBrowser1 = new WebBrowser())
                {
                    SetBrowserText(html.ToString(), WebBrowser1);
                    HospitalARMSClientModule.ExaminationContentVisible = true;

                    // Calling click() fires the box's click handlers instead of only flipping its
                    // checked state. Only unchecked boxes of class checkBoxVisible are clicked.
                    foreach (HtmlElement el in WebBrowser1.Document.GetElementsByTagName("input"))
                    {
                        mshtml.HTMLInputElement domInputEl = el.DomElement as mshtml.HTMLInputElement;
                        if (domInputEl != null)
                        {
                            if (domInputEl.className == "checkBoxVisible")
                            {
                                if (domInputEl.@checked == false)
                                {
                                    domInputEl.click();
                                }
                            }
                        }
                    }
                    // Body.Parent is the html element, so its InnerHtml holds the head and body
                    // without the doctype line.
                    BrowserHtmlVisualizerExtension.OpenMicrosoftWordFromWebBrowser(WebBrowser1.Document.Body.Parent.InnerHtml);
                }
            }
        }

        /// <summary>
        /// Needs CurrentDivision, a valid record, and the user's consent to save first; declining
        /// stops here. The event is cloned, and the appointment form edits the clone in the
        /// DoctorAppointmentNurse context. Once that form closes, the clone is merged back with
        /// overwrite and DoRefresh follows.
        /// </summary>
        private void CreateDestination()
        {

            if (CurrentDivision == null)
            {
                MessageBox.Show("При открытии данной формы не было указано отделение. Создание назначений невозможно", Caption, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // InternalBeforeValidate runs here and again inside IsValid. A second run changes
            // nothing, since it only ORs bits and copies the same sheet values.
            InternalBeforeValidate();
            if (IsValid())
            {
                if (MessageBox.Show(this, "Для продолжения необходимо сохранить объект.\n\rСохранить данные?", "Сохранение", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    MedicalExamination.ArmSave(ArmExtension.ArmSaveMode.Merge);
                    if (MedicalExamination.AmbulanceEvent is AKUZ.Entities.EMERGENCY_EVENT)
                    {
                        ChangeDataObject(this);
                    }
                }
                else
                {
                    return;
                }

                AKUZ.Entities.EMERGENCY_EVENT ambulanceEvent = (AKUZ.Entities.EMERGENCY_EVENT)MedicalExamination.AmbulanceEvent.Clone();
                AppointmentFormNewV2 formExamination = new AppointmentFormNewV2();
                formExamination.SchemaComponent = GetSchemaComponent();
                formExamination.EmergencyEvent = ambulanceEvent;
                formExamination.currentDateTime = MedicalExamination.PostingDate.Value;
                formExamination.CurrentDivision = CurrentDivision;
                formExamination.currentPost = MedicalExamination.Post;

                // Finds this examination among the clone's records, so the appointment form works
                // on the clone's own instance. The movement is fetched and passed on only when
                // present.
                foreach (AKUZ.Entities.AMBULANCE_CARD_RECORD ambulanceRecord in ambulanceEvent.AmbulanceRecords)
                {
                    if (ambulanceRecord.Equals(MedicalExamination))
                    {
                        formExamination.Examination = (MEDICAL_EXAMINATION)ambulanceRecord;
                        formExamination.Examination.FetchAttributes.Add(AMBULANCE_CARD_RECORD.sipMovement);
                        formExamination.Examination.Fetch();
                        if (formExamination.Examination.Movement == null) break;
                        formExamination.currentMovement = formExamination.Examination.Movement;
                        break;
                    }
                }

                if (MovementCardId.HasValue)
                {
                    // The card is resolved again in the clone's Apartment, so the appointment form
                    // gets the instance that belongs to the cloned event.
                    formExamination.curentMovementDivisionCard = ambulanceEvent.Apartment[CurrentCard] as AKUZ.Entities.MOVEMENTS_DIVISION_CARD;
                }
                OpenFormProcess.Run(formExamination, true, "DoctorAppointmentNurse", this, null);

                // The merge runs whatever the appointment form returned, so its changes to the
                // cloned event reach the examination's event.
                MedicalExamination.AmbulanceEvent.MergeFrom(ambulanceEvent, MergeOverwriteMode.Overwrite);
                MedicalExamination.AmbulanceEvent = MedicalExamination.AmbulanceEvent;

                DoRefresh();
            }
        }

        /// <summary>
        /// Signing requires IsValid. A new RECORD_SIGN from the examination's Apartment is linked
        /// in both directions and stamped with the configured time, the record's user and its
        /// post's display name. needRefreshCaption is set before saving, so the caption can switch
        /// to the signed title. Emergency records are reloaded through ChangeDataObject and others
        /// are refreshed with DoRefresh. Command state is sent again because FormCommands no longer
        /// includes the sign command once RecordSign is set.
        /// </summary>
        private void RecordSign()
        {
            if (IsValid())
            {
                RECORD_SIGN recordSign = (RECORD_SIGN)MedicalExamination.Apartment.GetInstance("AKUZ.RECORD_SIGN");
                MedicalExamination.RecordSign = recordSign;
                recordSign.MedicalRecord = MedicalExamination;
                recordSign.SignDateTime.Value = LocalConfiguration.GetDateTime();
                recordSign.Users = MedicalExamination.Users;
                recordSign.UserInfo.Value = MedicalExamination.Post.DisplayName;
                needRefreshCaption = true;
                SetDirty();
                MedicalExamination.ArmSave(ArmExtension.ArmSaveMode.Merge);
                if (MedicalExamination.AmbulanceEvent is AKUZ.Entities.EMERGENCY_EVENT)
                {
                    ChangeDataObject(this);
                }
                SendFormStateChanged();
                if (!(MedicalExamination.AmbulanceEvent is AKUZ.Entities.EMERGENCY_EVENT))
                {
                    DoRefresh();
                }
                SendFormCmdStateChanged();
            }
        }

        /// <summary>
        /// Loads HTML into the browser by writing to the document instead of navigating. A browser
        /// with no document is first sent to about:blank, pumping messages until it is loaded.
        /// </summary>
        private void SetBrowserText(string s, WebBrowser wb1)
        {
            wb1.AllowNavigation = true;
            if (wb1.Document == null)
            {
                wb1.Navigate("about:blank");
                // Messages are pumped until the navigation to about:blank finishes, because
                // Document stays null until then and Write needs it.
                do
                {
                    Application.DoEvents();
                }
                while (wb1.IsBusy || wb1.Document == null);
            }

            // OpenNew starts a new document in the browser; the true argument replaces the current
            // history entry instead of adding one.
            wb1.Document.OpenNew(true);
            if (s != null)
            {
                // HTML comment markers are stripped, so anything they wrapped is written as
                // ordinary markup.
                s = s.Replace("<!--", "");
                s = s.Replace("-->", "");
            }
            wb1.Document.Write(s);
            wb1.Visible = true;
        }

        /// <summary>
        /// Shows the history for a GetTheSame copy of the examination's event, in this form's
        /// context and with its schema component.
        /// </summary>
        private void OpenIBToCopyLabel_LinkClicked(object sender, EventArgs e)
        {
            ShowEventHistory(MedicalExamination.AmbulanceEvent.GetTheSame(), Context, this.GetSchemaComponent());
        }

        /// <summary>The viewer of OpenIBToCopyLabel_LinkClicked for ambulanceEvent (also the workspaces' history actions).</summary>
        internal static void ShowEventHistory(AMBULANCE_EVENT ambulanceEvent, string context, VCLib.ISchemaComponent schemaComponent)
        {
            // The head carries only GetStyle, without the scripts that PrintExamintion adds.
            string html = "<!DOCTYPE HTML PUBLIC \"-//W3C//DTD HTML 4.0 Transitional//EN\">" + "<html>" + "<head>" + "<title></title>" + BrowserHtmlVisualizerExtension.GetStyle() + "</head>" + "<body>";

            string htmlEnd = "</body>" + "</html>";
            Dictionary<string, string> dictionary = new Dictionary<string, string>();
            AMBULANCE_EVENT clone;
            // Each tab key maps to a complete page: one body from GetEventHtml or
            // GetRouteResultHtml, wrapped in the shared head and closing tags.
            dictionary.Add("Осмотры", html + BrowserHtmlVisualizerExtension.GetEventHtml(ambulanceEvent, LocalConfiguration.CurrentPost, context, false, null, null, out clone) + htmlEnd);
            AMBULANCE_EVENT clone2;
            dictionary.Add("Исследования", html + BrowserHtmlVisualizerExtension.GetRouteResultHtml(ambulanceEvent, LocalConfiguration.CurrentPost, out clone2) + htmlEnd);
            OpenFormProcess.Run(new BrowserViewerForm(dictionary) { SchemaComponent = schemaComponent }, true);
        }

        /// <summary>
        /// Copies the editor content of the latest other examination in the same event written by a
        /// post of the same speciality. It needs a post and an examination date. After sorting by
        /// date, the scan lets a later ExaminationDate replace the current pick. On the same day, a
        /// later ExaminationTime replaces it when both times are set and share their date part.
        /// Example: two examinations on one day at 09:00 and 14:00 yield the 14:00 one.
        /// </summary>
        private void prevOsmMenuItem_Click(object sender, EventArgs e)
        {
            if (MedicalExamination.Post == null || !MedicalExamination.ExaminationDate.HasValue)
            {
                MessageBox.Show("Не указана дата осмотра либо врач", "Ошибка", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            Query query = new Query("AKUZ.MEDICAL_EXAMINATION");
            Criteria c = new Criteria();
            c.Add(new Criterion(MEDICAL_EXAMINATION.sipAmbulanceEvent, new BaseObjectOperand(MedicalExamination.AmbulanceEvent)));
            c.Add(new Criterion(new Path(new ILexem[] { MEDICAL_EXAMINATION.sipPost, POST.sipSpeciality }), new BaseObjectOperand(MedicalExamination.Post.Speciality)));
            query.Condition = c;
            query.ReturnAttributes.Add(MEDICAL_EXAMINATION.siaExaminationTime);
            query.ReturnAttributes.Add(MEDICAL_EXAMINATION.siaExaminationDate);
            query.ReturnAttributes.Add(MEDICAL_EXAMINATION.siaAnamnesisMorbi);
            query.ReturnAttributes.Add(MEDICAL_EXAMINATION.siaExpertAnamnesis);
            query.ReturnAttributes.Add(MEDICAL_EXAMINATION.siaTransfusionAnamnesis);
            query.ReturnAttributes.Add(MEDICAL_EXAMINATION.siaFoodAllergy);
            query.ReturnAttributes.Add(MEDICAL_EXAMINATION.siaPatientAnamnesis);
            query.ReturnAttributes.Add(MEDICAL_EXAMINATION.siaEpidemiological);
            query.ReturnAttributes.Add(MEDICAL_EXAMINATION.siaGynaecological);
            query.ReturnAttributes.Add(MEDICAL_EXAMINATION.siaDrugAllergy);
            query.ReturnAttributes.Add(MEDICAL_EXAMINATION.siaComplaint);
            query.ReturnAttributes.Add(MEDICAL_EXAMINATION.siaObjectiveStatus);
            query.ReturnAttributes.Add(MEDICAL_EXAMINATION.siaStatusLocale);
            query.ReturnAttributes.Add(MEDICAL_EXAMINATION.siaDiagnosisJustification);
            query.ReturnAttributes.Add(MEDICAL_EXAMINATION.siaRecomendations);
            query.ReturnAttributes.Add(MEDICAL_EXAMINATION.siaHealing);
            query.ReturnAttributes.Add(MEDICAL_EXAMINATION.siaMedicationsTaken);
            query.ReturnAttributes.Add(MEDICAL_EXAMINATION.siaTransferredDiseasesText);
            query.ReturnAttributes.Add(new Path(new ILexem[] { MEDICAL_RECORD.sipPost, POST.sipSpeciality }));
            query.ReturnAttributes.Add(MEDICAL_EXAMINATION.siaExamination);

            QueryResult result = query.Run();

            result.Sort(new LexemList(new ILexem[] { MEDICAL_EXAMINATION.siaExaminationDate }));
            MEDICAL_EXAMINATION prevMedicalExamimnation = null;

            foreach (MEDICAL_EXAMINATION me in result)
            {
                if (!MedicalExamination.Equals(me))
                {
                    if (prevMedicalExamimnation == null)
                    {
                        prevMedicalExamimnation = me;
                    }
                    else if (me.ExaminationDate.Value > prevMedicalExamimnation.ExaminationDate.Value)
                    {
                        prevMedicalExamimnation = me;
                    }
                    else if (me.ExaminationDate.Value.Date == prevMedicalExamimnation.ExaminationDate.Value.Date && (me.ExaminationTime.IsNull == false && prevMedicalExamimnation.ExaminationTime.IsNull == false))
                    {
                        if (me.ExaminationTime.Value.Date == prevMedicalExamimnation.ExaminationTime.Value.Date
                            && me.ExaminationTime.Value > prevMedicalExamimnation.ExaminationTime.Value)
                        {
                            prevMedicalExamimnation = me;
                        }
                    }
                }
            }

            if (prevMedicalExamimnation != null)
            {
                //Examination

                if (prevMedicalExamimnation.Examination.IsEmpty)
                {
                    // When the source's Examination field is empty, its separate sections are
                    // assembled into reserved blocks instead.
                    MedicalExamination.Examination.Value = ExaminationTabsToExaminationReservedBlocks(prevMedicalExamimnation);
                }
                else
                {
                    // Stored content is unpacked with UnPackString, and if unpacking throws, the
                    // stored text is used as it is. UpdateGUID then gives the copied ids new
                    // values.
                    string sourceRTFMEExamination = prevMedicalExamimnation.Examination.Value;
                    string packedString = sourceRTFMEExamination;
                    if (!string.IsNullOrEmpty(sourceRTFMEExamination))
                    {
                        try
                        {
                            UnPackString unPackLexem = new UnPackString(new ConstOperand(sourceRTFMEExamination));
                            packedString = unPackLexem.Evaluate(null) as string;
                        }
                        catch { }
                    }

                    MedicalExamination.Examination.Value = UpdateGUID(packedString);
                }

                SetDirty();
                // ExaminationBox.firstRefresh is set before RefreshData here and in
                // prevEventMenuItem_Click, the two places where the Examination value is replaced
                // from outside the editor.
                ExaminationBox.firstRefresh = true;
                RefreshData();
            }
        }

        /// <summary>
        /// Finds every "id=" followed by a GUID, with or without hyphens, and replaces it with
        /// "id=" plus a new hyphenated GUID. The matched text itself is the replacement pattern, so
        /// every copy of one id gets the same new GUID, and later matches of that id find nothing
        /// left to replace. Example: two blocks sharing one id end up sharing one new id, while two
        /// different ids get two different new ones.
        /// </summary>
        private string UpdateGUID(string examination)
        {
            MatchCollection matches = Regex.Matches(examination, @"id=[0-9A-Fa-f]{8}[-]?(?:[0-9A-Fa-f]{4}[-]?){3}[0-9A-Fa-f]{12}");
            foreach (Match m in matches)
            {
                examination = Regex.Replace(examination, m.Value, "id=" + Guid.NewGuid().ToString());
            }

            return examination;

        }

        /// <summary>
        /// Lets the user pick an examination from the patient's other records and copies its
        /// content. The hidden filter keeps examinations on the same ambulance card, adds a
        /// criterion on this record's MedicalRecordID, and limits results to the LpuMain of the
        /// current post's branch. Obstetrics workspaces also preselect the current post's
        /// speciality. The chosen examination's editor content replaces this one's, and its
        /// associated and transferred diseases are added when not already present.
        /// </summary>
        private void prevEventMenuItem_Click(object sender, EventArgs e)
        {
            if (MedicalExamination.ExaminationDate.HasValue == false || MedicalExamination.ExaminationDate.IsNull)
            {
                MessageBox.Show("Введите дату осмотра.", "Ошибка", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            MEDICAL_EXAMINATION sourceME = MedicalExamination;

            if (sourceME != null)
            {
                Criteria c = new Criteria();
                c.Add(new Criterion(new Path(new ILexem[] { MEDICAL_EXAMINATION.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.siaAmbulanceCardID }), new ConstOperand(MedicalExamination.AmbulanceEvent.AmbulanceCard.AmbulanceCardID.Value)));
                c.Add(new Criterion(new Path(MEDICAL_EXAMINATION.siaMedicalRecordID), new ConstOperand(MedicalExamination.MedicalRecordID.Value), true));
                c.Add(new Criterion(new Path(new ILexem[] { MEDICAL_EXAMINATION.sipPost, POST.sipDivision, DIVISION.sipBranch, BRANCH.sipLpuMain }), new BaseObjectOperand(((POST)CurrentPost).Division.Branch.LpuMain)));

                StandardListFormParameters parameters = new StandardListFormParameters();
                parameters.Entity = "AKUZ.MEDICAL_EXAMINATION";
                parameters.ShowFilterBar = true;
                parameters.SaveListState = true;
                parameters.SwitchOffPreview = true;
                parameters.HiddenFilterLexem = c;
                if (Context == "ObstetricsPolyclinicWorkspace" || Context == "ObstetricsPolyclinicNurseWorkspace")
                {
                    parameters.PreferedFilterLexem = new Criterion(new Path(new ILexem[] { MEDICAL_EXAMINATION.sipPost, POST.sipSpeciality, AKUZ.Entities.SPECIALITY.siaSpecialityID }), new ConstOperand(((POST)CurrentPost).Speciality.SpecialityID.Value));
                }
                parameters.SaveListState = false;
                MEDICAL_EXAMINATION prevME = (MEDICAL_EXAMINATION)OpenListProcess.OpenListModal(parameters);
                if (prevME != null)
                {
                    // FetchAttributes is replaced with the sections, associated diseases and
                    // transferred-disease histories that the copy below reads, all loaded in one
                    // fetch.
                    prevME.FetchAttributes = new PathsCollection();
                    prevME.FetchAttributes.Add(MEDICAL_EXAMINATION.siaExamination);
                    prevME.FetchAttributes.Add(MEDICAL_EXAMINATION.siaAnamnesisMorbi);
                    prevME.FetchAttributes.Add(MEDICAL_EXAMINATION.siaExpertAnamnesis);
                    prevME.FetchAttributes.Add(MEDICAL_EXAMINATION.siaTransfusionAnamnesis);
                    prevME.FetchAttributes.Add(MEDICAL_EXAMINATION.siaFoodAllergy);
                    prevME.FetchAttributes.Add(MEDICAL_EXAMINATION.siaPatientAnamnesis);
                    prevME.FetchAttributes.Add(MEDICAL_EXAMINATION.siaEpidemiological);
                    prevME.FetchAttributes.Add(MEDICAL_EXAMINATION.siaGynaecological);
                    prevME.FetchAttributes.Add(MEDICAL_EXAMINATION.siaDrugAllergy);
                    prevME.FetchAttributes.Add(MEDICAL_EXAMINATION.siaComplaint);
                    prevME.FetchAttributes.Add(MEDICAL_EXAMINATION.siaObjectiveStatus);
                    prevME.FetchAttributes.Add(MEDICAL_EXAMINATION.siaStatusLocale);
                    prevME.FetchAttributes.Add(MEDICAL_EXAMINATION.siaDiagnosisJustification);
                    prevME.FetchAttributes.Add(MEDICAL_EXAMINATION.siaRecomendations);
                    prevME.FetchAttributes.Add(MEDICAL_EXAMINATION.siaHealing);
                    prevME.FetchAttributes.Add(MEDICAL_EXAMINATION.siaMedicationsTaken);
                    prevME.FetchAttributes.Add(MEDICAL_EXAMINATION.siaTransferredDiseasesText);
                    prevME.FetchAttributes.Add(new Path(new ILexem[] { MEDICAL_EXAMINATION.sicAssociatedDiseases, ASSOCIATED_DISEASE.sichTypeDisease }));
                    prevME.FetchAttributes.Add(new Path(new ILexem[] { MEDICAL_EXAMINATION.sicAssociatedDiseases, ASSOCIATED_DISEASE.siaMkb }));
                    prevME.FetchAttributes.Add(new Path(new ILexem[] { MEDICAL_EXAMINATION.sicAssociatedDiseases, ASSOCIATED_DISEASE.siaDiagnosis }));
                    prevME.FetchAttributes.Add(new Path(new ILexem[] { MEDICAL_EXAMINATION.sicTransferredDiseases, TRANSFERRED_DISEASE.sipDiagnosisHistory, DIAGNOSIS_HISTORY.siaMkb }));
                    prevME.FetchAttributes.Add(new Path(new ILexem[] { MEDICAL_EXAMINATION.sicTransferredDiseases, TRANSFERRED_DISEASE.sipDiagnosisHistory, DIAGNOSIS_HISTORY.siaDiagnosis }));
                    prevME.FetchAttributes.Add(new Path(new ILexem[] { MEDICAL_EXAMINATION.sicTransferredDiseases, TRANSFERRED_DISEASE.sipDiagnosisHistory, DIAGNOSIS_HISTORY.sipLpuMain }));
                    prevME.FetchAttributes.Add(new Path(new ILexem[] { MEDICAL_EXAMINATION.sicTransferredDiseases, TRANSFERRED_DISEASE.sipDiagnosisHistory, AMBULANCE_CARD_RECORD.siaPostingDate }));
                    prevME.Fetch();

                    //Examination
                    if (prevME.Examination.IsEmpty)
                    {
                        sourceME.Examination.Value = ExaminationTabsToExaminationReservedBlocks(prevME);
                    }
                    else
                    {
                        string sourceRTFMEExamination = prevME.Examination.Value;
                        string splitedString = sourceRTFMEExamination;
                        if (!string.IsNullOrEmpty(sourceRTFMEExamination))
                        {
                            try
                            {
                                UnPackString unPackLexem = new UnPackString(new ConstOperand(sourceRTFMEExamination));
                                splitedString = unPackLexem.Evaluate(null) as string;
                            }
                            catch { }
                        }
                        sourceME.Examination.Value = UpdateGUID(splitedString);
                    }

                    //AssociatedDiseases
                    foreach (ASSOCIATED_DISEASE associatedDiseases in prevME.AssociatedDiseases)
                    {
                        // An associated disease counts as present when both TypeDisease and Mkb
                        // equal those of one already on this examination. Otherwise a new child is
                        // created with the source's type, code and diagnosis text. Example: a
                        // source disease with the same code but a different type is added.
                        bool isExist = false;

                        foreach (ASSOCIATED_DISEASE associatedDiseases2 in sourceME.AssociatedDiseases)
                        {
                            if (associatedDiseases2.TypeDisease.Equals(associatedDiseases.TypeDisease)
                                && associatedDiseases2.Mkb.Equals(associatedDiseases.Mkb))
                            {
                                isExist = true;
                                break;
                            }
                        }

                        if (!isExist)
                        {
                            ASSOCIATED_DISEASE at = (ASSOCIATED_DISEASE)MedicalExamination.AssociatedDiseases.AddNewChild();
                            at.MedicalExamination = MedicalExamination;
                            at.TypeDisease.Value = associatedDiseases.TypeDisease.Value;
                            at.Mkb.Value = associatedDiseases.Mkb.Value;
                            at.Diagnosis.Value = associatedDiseases.Diagnosis.Value;
                        }
                    }

                    foreach (TRANSFERRED_DISEASE transferredDiseases in prevME.TransferredDiseases)
                    {
                        // Transferred diseases are matched only by the Mkb of their
                        // DiagnosisHistory. A new child links to the source's DiagnosisHistory
                        // object itself.
                        bool isExist = false;
                        foreach (TRANSFERRED_DISEASE transferredDiseases2 in sourceME.TransferredDiseases)
                        {
                            if (transferredDiseases2.DiagnosisHistory.Mkb.Equals(transferredDiseases.DiagnosisHistory.Mkb))
                            {
                                isExist = true;
                                break;
                            }
                        }
                        if (!isExist)
                        {
                            TRANSFERRED_DISEASE td = (TRANSFERRED_DISEASE)MedicalExamination.TransferredDiseases.AddNewChild();
                            td.DiagnosisHistory = transferredDiseases.DiagnosisHistory;
                        }
                    }


                    SetDirty();
                    ExaminationBox.firstRefresh = true;
                    RefreshData();
                }
            }
        }

        /// <summary>
        /// Adds a separator plus the archive item and the diagnostic-results item each time the
        /// editor's context menu opens.
        /// </summary>
        private void ExaminationBox_ContextMenuEnterEventMain(object sender, WordProcessor.ContextMenuEventArgs e)
        {

            ContextMenuStrip mw = e.contextMenu;
            mw.Items.Add("-");

            ToolStripMenuItem insertInArchiveItem = new ToolStripMenuItem("Вставить из архива") { Name = "Вставить из архива" };
            insertInArchiveItem.Click += insertInArchiveItem_Click;

            ToolStripMenuItem insertDiagnosticResultItem = new ToolStripMenuItem("Вставить результаты исследований") { Name = "Вставить результаты исследований" };
            insertDiagnosticResultItem.Click += insertDiagnosticResultItem_Click;

            mw.Items.Add(insertInArchiveItem);
            mw.Items.Add(insertDiagnosticResultItem);
        }

        /// <summary>
        /// Opens the diagnostic-results picker for this event, adding the movement from the current
        /// card when one was resolved. Any returned HTML is pasted into the editor. Exceptions go
        /// to the client exception handler instead of propagating.
        /// </summary>
        private void insertDiagnosticResultItem_Click(object sender, EventArgs e)
        {
            try
            {
                SelectDiagnosticsResultHtmlForm newForm = new SelectDiagnosticsResultHtmlForm();
                newForm.AmbulanceEvent = MedicalExamination.AmbulanceEvent;
                newForm.SchemaComponent = GetSchemaComponent();

                if (CurrentCard != null)
                {
                    CurrentCard.FetchAttributes = new PathsCollection(MOVEMENTS_DIVISION_CARD.sipMovement);
                    CurrentCard.Fetch();
                    newForm.Movement = CurrentCard.Movement;
                }

                OpenFormProcess.Run(newForm, true);
                if (newForm.DataHtml != null)
                {
                    ExaminationBox.SuperPaste(newForm.DataHtml);
                }
            }
            catch (Exception ex)
            {
                PriteTra.Client.ExceptionHandler.Catch(ex);
            }
        }

        /// <summary>
        /// Opens the patient archive over examinations, diagnostic results and surgical operations,
        /// excluding this event and initialised with the examination's post. When it returns a base
        /// object, its DataHtml is pasted into the editor. Exceptions go to the client exception
        /// handler.
        /// </summary>
        private void insertInArchiveItem_Click(object sender, EventArgs e)
        {
            try
            {
                List<string> lstEntities = new List<string>();
                lstEntities.Add("AKUZ.MEDICAL_EXAMINATION");
                lstEntities.Add("AKUZ.DIAGNOSTICS_RESULTS");
                lstEntities.Add("AKUZ.SURGICAL_OPERATION");

                PatientArxiveForm formExamination = new PatientArxiveForm(lstEntities, PatientArxiveForm.ArchiveSort.Dafault, true);
                formExamination.SchemaComponent = GetSchemaComponent();

                formExamination.NeedReturnObject = true;
                formExamination.Patient = MedicalExamination.AmbulanceEvent.AmbulanceCard.Patient;
                formExamination.ExcludeEventId = MedicalExamination.AmbulanceEvent.EventID.Value;
                formExamination.Init(MedicalExamination.Post);

                if (OpenFormProcess.Run(formExamination, true) is PriteTra.Common.BaseObject)
                {
                    ExaminationBox.SuperPaste(formExamination.DataHtml);
                }
            }
            catch (Exception ex)
            {
                PriteTra.Client.ExceptionHandler.Catch(ex);
            }
        }

        /// <summary>
        /// Rebuilds the list from scratch, with one row per card note of every examination in the
        /// event, dated by its examination. The signed column shows "---" when the attribute is
        /// null, and Да or Нет otherwise. The sent column uses the REMD message or, failing that,
        /// the VIMIS one. It shows Да only for RegistrationState 1, Нет for any other value, and
        /// "---" when there is no message or state. Each row's tag is its CARD_NOTE.
        /// </summary>
        private void CardNotesListViewRefresh()
        {


            VimisVCLibListView.Items.Clear();
            foreach (MEDICAL_EXAMINATION mec in MedicalExamination.AmbulanceEvent.MedicalExaminations)
            {
                foreach (CARD_NOTE cn in mec.CardNotes)
                {
                    ListViewItem item = new ListViewItem(mec.ExaminationDate.Value.ToString("dd.MM.yyyy"));
                    item.SubItems.Add(cn.Descr.Value);
                    object sign = cn.GetAttribute(CARD_NOTE.siaSigned);
                    EMDR_MESSAGE rm = cn.GetAttribute(CARD_NOTE.silActualRemdEmdrMessage) as EMDR_MESSAGE;

                    if (rm == null)
                    {
                        rm = cn.GetAttribute(CARD_NOTE.silActualVimisEmdrMessage) as EMDR_MESSAGE;
                    }
                    item.SubItems.Add(sign == null ? "---" : ((bool)sign == true ? "Да" : "Нет"));
                    item.SubItems.Add((rm == null || rm.RegistrationState.IsNull) ? "---" : rm.RegistrationState.Value == 1 ? "Да" : "Нет");
                    item.Tag = cn;
                    VimisVCLibListView.Items.Add(item);
                }
            }
        }

        /// <summary>
        /// Looks for a card note of the VIMIS consultation protocol type on this examination and
        /// opens the first one found. Only when none exists does it create one, refreshing the form
        /// if a CARD_NOTE comes back.
        /// </summary>
        private void vimiscczStripMenuItem_Click(object sender, EventArgs e)
        {
            List<int> formItems = new List<int>();
            formItems.Add(ObjectDescriptionHelper.CurrentSet.GetObjectDescription("AKUZ.MEDICAL_EXAMINATION").Index);
            int docTypeIndex = ObjectDescriptionHelper.CurrentSet.GetObjectDescription("AKUZ.VIMIS_CONSULTATION_PROTOCOL_CUSTOM").Index;
            EMDR_DOC_TYPE vimisDocType = EMDRIntegrationProcess.GetEmdrDocType(docTypeIndex, false);
            CARD_NOTE cn_Vimis = null;
            foreach (CARD_NOTE item in MedicalExamination.CardNotes)
            {
                if (item.EmdrDocType != null && item.EmdrDocType.Equals(vimisDocType))
                {
                    cn_Vimis = item;
                    break;
                }
            }
            if (cn_Vimis != null)
            {
                EMDRClientModule.CallOpenCardNoteProcess(this, cn_Vimis);
            }
            else
            {
                if (EMDRClientModule.CallCreateCardNoteAsyncProcess(MedicalExamination, docTypeIndex, this, formItems, null, vimisDocType, false, true) is CARD_NOTE)
                {
                    SetDirty();
                    RefreshData();
                }
            }
        }

        /// <summary>
        /// The note is edited as a clone and merged back only when the form returns a result.
        /// Double-clicking empty space does nothing.
        /// </summary>
        private void VimisVCLibListView_DoubleClick(object sender, EventArgs e)
        {
            CARD_NOTE cn_Source = VimisVCLibListView.SelectedObject as CARD_NOTE;
            if (cn_Source == null) return;
            CARD_NOTE cn_Copy = (CARD_NOTE)cn_Source.Clone();
            VCLib.Common.Process process = OpenFormProcess.Create(cn_Copy, true, "doctorform", this);
            // Any non-null process result counts as accepted; the edited copy then overwrites the
            // source note.
            if (process.Run()[process] != null)
            {
                cn_Source.MergeFrom(cn_Copy, MergeOverwriteMode.Overwrite);
                SetDirty();
                RefreshData();
            }
        }

        /// <summary>
        /// Runs only when the examination has no sheet. The new sheet takes the event, post,
        /// current user and examination date, copies each non-null vital from the examination, and
        /// joins the event's sheet list. For an emergency event with a registration movement, it is
        /// also added to that movement. RecordTime combines the examination's day with the current
        /// time of day; with the clock at 15:42, it is the examination day at 15:42.
        /// </summary>
        private void CreateTemperatureList()
        {
            if (MedicalExamination.TemperatureListNew == null)
            {
                TEMPERATURE_LIST_NEW tlm = (TEMPERATURE_LIST_NEW)MedicalExamination.Apartment.GetInstance("AKUZ.TEMPERATURE_LIST_NEW");

                tlm.AmbulanceEvent = MedicalExamination.AmbulanceEvent;
                tlm.Post = MedicalExamination.Post;
                tlm.Users = LocalConfiguration.CurrentUser;
                tlm.PostingDate.Value = MedicalExamination.ExaminationDate.Value;
                tlm.RecordDate.Value = MedicalExamination.ExaminationDate.Value;
                tlm.RecordTime.Value = MedicalExamination.ExaminationDate.Value.Date.AddTicks(LocalConfiguration.GetDateTime().TimeOfDay.Ticks);

                if (!MedicalExamination.ArterialHighPressure.IsNull)
                {
                    tlm.SysPresure.Value = MedicalExamination.ArterialHighPressure.Value;
                }
                if (!MedicalExamination.ArterialLowPressure.IsNull)
                {
                    tlm.DiaPresure.Value = MedicalExamination.ArterialLowPressure.Value;
                }
                if (!MedicalExamination.HeartRetractionFrequence.IsNull)
                {
                    tlm.Pulse.Value = MedicalExamination.HeartRetractionFrequence.Value;
                }
                if (!MedicalExamination.BreathFrequence.IsNull)
                {
                    tlm.RespiratoryRate.Value = MedicalExamination.BreathFrequence.Value;
                }
                if (!MedicalExamination.ExaminationTime.IsNull)
                {
                    tlm.ExaminationTime.Value = MedicalExamination.ExaminationTime.Value;
                }
                if (!MedicalExamination.Saturation.IsNull)
                {
                    tlm.Saturation.Value = MedicalExamination.Saturation.Value;
                }
                if (!MedicalExamination.Temperature.IsNull)
                {
                    tlm.Temperature.Value = MedicalExamination.Temperature.Value;
                }

                EMERGENCY_EVENT emEvent = MedicalExamination.AmbulanceEvent as EMERGENCY_EVENT;

                if (emEvent != null && emEvent.MedicalcardRegistration != null)
                {
                    emEvent.MedicalcardRegistration.TemperatureListNews.AddChild(tlm);
                    tlm.Movement = emEvent.MedicalcardRegistration;
                }

                MedicalExamination.AmbulanceEvent.TemperatureListNews.Add(tlm);
                MedicalExamination.TemperatureListNew = tlm;
            }
        }

        /// <summary>
        /// Delegates CDA handling of the card note to DegeneRateCdaStatis.
        /// </summary>
        protected override bool DegenerateCda(CARD_NOTE cn)
        {
            return DegeneRateCdaStatis(cn);
        }

        /// <summary>
        /// Starts at the given form and walks up the Parent chain to the first MainExaminationForm,
        /// itself included. It then reloads the record by MedicalRecordID. With exactly one row,
        /// the new object becomes the data object of that form and its inner form, both are
        /// refreshed, and the method returns true. With no enclosing form, or a row count other
        /// than one, it returns false and nothing changes.
        /// </summary>
        public static bool ChangeDataObject(BaseForm baseForm)
        {
            Control control = baseForm;
            MainExaminationForm examinationForm = null;
            do
            {
                MainExaminationForm form = control as MainExaminationForm;
                if (form != null)
                {
                    examinationForm = form;
                    break;
                }
                control = control.Parent;
            }
            while (control != null);

            if (examinationForm == null)
            {
                return false;
            }

            Query query = new Query("AKUZ.MEDICAL_RECORD");
            query.Condition = new Criterion(new Path((Step)MEDICAL_RECORD.siaMedicalRecordID), new ConstOperand(examinationForm.MedicalExamination.MedicalRecordID.Value));
            QueryResult result = query.Run();
            if (result.Count == 1)
            {
                // The inner form gets the same object before either refresh, so both forms show
                // one instance.
                examinationForm.DataObject = result[0];
                if (examinationForm.innerForm != null)
                {
                    examinationForm.innerForm.DataObject = examinationForm.DataObject;
                }
                examinationForm.DoRefresh();
                if (examinationForm.innerForm != null)
                {
                    examinationForm.innerForm.DoRefresh();
                }
                return true;
            }
            return false;
        }

        #region Component Designer generated code

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label label4;
        private PriteTra.UI.VCLibDateBox RouteDateDateBox;
        private System.Windows.Forms.TabControl tabControl2;
        private System.Windows.Forms.TabPage tabPage5;
        /// <summary>
        /// OnLoad removes this special-notes tab in polyclinic contexts.
        /// </summary>
        private System.Windows.Forms.TabPage tabPage11;
        private PriteTra.UI.DbcTextBox DescrTextBox;
        private PriteTra.UI.VCLibDateBox TimeDateBox;
        private System.Windows.Forms.ToolTip toolTip;
        /// <summary>
        /// GenerateProtocolMenu enables or disables every control on this protocols tab together.
        /// </summary>
        private System.Windows.Forms.TabPage tabPage2;
        private PriteTra.UI.VCLibListView MedicalExaminationFilesDbcListView;
        private System.Windows.Forms.LinkLabel AddFileLinkLabel;
        private System.Windows.Forms.LinkLabel DeleteFileLinkLabel;
        private System.Windows.Forms.TabPage fileTabPage;
        /// <summary>
        /// Emptied and refilled by GenerateProtocolMenu, and shown under AddProtocolLabel.
        /// </summary>
        private System.Windows.Forms.ContextMenuStrip ProtocolMenuStrip;
        private PriteTra.UI.VCLibListView ProtocolListView;
        private System.Windows.Forms.ColumnHeader columnHeader12;
        private System.Windows.Forms.ColumnHeader columnHeader13;
        private System.Windows.Forms.ColumnHeader columnHeader14;
        private System.Windows.Forms.LinkLabel AddProtocolLabel;
        /// <summary>
        /// Items are filled in CustomInitControls and filtered once in RefreshData.
        /// </summary>
        private PriteTra.UI.DbcComboBoxTbl ExaminationTypeComboBox;
        private System.Windows.Forms.Label ExaminationTypelabel;
        /// <summary>
        /// The designer places it at (-15, -15), mostly outside the form's client area.
        /// </summary>
        private System.Windows.Forms.CheckBox checkBox1;
        /// <summary>
        /// Examination editor bound to the Examination attribute; AddBottomForm hands this same
        /// instance to the bottom form.
        /// </summary>
        private PriteTra.UI.DbcWordProcessor ExaminationBox;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.ColumnHeader columnHeader6;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem историяБолезниToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem заполнитьИзToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem prevOsmMenuItem;
        private System.Windows.Forms.ToolStripMenuItem prevEventMenuItem;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.Panel Mainpanel;
        private System.Windows.Forms.MenuStrip menuStrip2;
        private System.Windows.Forms.ToolStripMenuItem добавитьНовыйПротоколВИМИСToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem vimiscczStripMenuItem;
        /// <summary>
        /// Card notes of the whole case, filled by CardNotesListViewRefresh. Each item's tag is a
        /// CARD_NOTE that VimisVCLibListView_DoubleClick edits.
        /// </summary>
        private PriteTra.UI.VCLibListView VimisVCLibListView;
        private System.Windows.Forms.ColumnHeader columnHeader9;
        private System.Windows.Forms.ColumnHeader columnHeader10;
        private System.Windows.Forms.ColumnHeader columnHeader11;
        private System.Windows.Forms.ColumnHeader columnHeader15;
        /// <summary>
        /// Holds only the bottom form; AddBottomForm clears it before adding a new one.
        /// </summary>
        private System.Windows.Forms.Panel bottomPanel;
        private System.Windows.Forms.Panel panel2;
        /// <summary>
        /// Horizontal split with panel2 and the tabs on top and bottomPanel below. AddBottomForm
        /// replaces the designer's splitter position and lower minimum.
        /// </summary>
        private System.Windows.Forms.SplitContainer splitContainer1;
        private AKUZInfoBox vcLibInfoBox1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel5;

        /// <summary>
        /// Disposes the designer container, which owns the tooltip and the protocol menu, before
        /// the base disposal runs.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. Builds the tab set (editor, special notes, consultation protocols,
        /// attached files, case documentation) in the upper split pane, under a header row with
        /// date, time, type selector and info box. It wires the event handlers used above and
        /// leaves bottomPanel empty for AddBottomForm.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            label4 = new System.Windows.Forms.Label();
            TimeDateBox = new PriteTra.UI.VCLibDateBox();
            RouteDateDateBox = new PriteTra.UI.VCLibDateBox();
            tabControl2 = new System.Windows.Forms.TabControl();
            tabPage5 = new System.Windows.Forms.TabPage();
            ExaminationBox = new PriteTra.UI.DbcWordProcessor();
            tabPage11 = new System.Windows.Forms.TabPage();
            DescrTextBox = new PriteTra.UI.DbcTextBox();
            tabPage2 = new System.Windows.Forms.TabPage();
            ProtocolListView = new PriteTra.UI.VCLibListView();
            columnHeader12 = new System.Windows.Forms.ColumnHeader();
            columnHeader13 = new System.Windows.Forms.ColumnHeader();
            columnHeader14 = new System.Windows.Forms.ColumnHeader();
            AddProtocolLabel = new System.Windows.Forms.LinkLabel();
            fileTabPage = new System.Windows.Forms.TabPage();
            MedicalExaminationFilesDbcListView = new PriteTra.UI.VCLibListView();
            columnHeader1 = new System.Windows.Forms.ColumnHeader();
            columnHeader2 = new System.Windows.Forms.ColumnHeader();
            columnHeader6 = new System.Windows.Forms.ColumnHeader();
            AddFileLinkLabel = new System.Windows.Forms.LinkLabel();
            DeleteFileLinkLabel = new System.Windows.Forms.LinkLabel();
            tabPage3 = new System.Windows.Forms.TabPage();
            Mainpanel = new System.Windows.Forms.Panel();
            VimisVCLibListView = new PriteTra.UI.VCLibListView();
            columnHeader9 = new System.Windows.Forms.ColumnHeader();
            columnHeader10 = new System.Windows.Forms.ColumnHeader();
            columnHeader11 = new System.Windows.Forms.ColumnHeader();
            columnHeader15 = new System.Windows.Forms.ColumnHeader();
            menuStrip2 = new System.Windows.Forms.MenuStrip();
            добавитьНовыйПротоколВИМИСToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            vimiscczStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            toolTip = new System.Windows.Forms.ToolTip(components);
            ProtocolMenuStrip = new System.Windows.Forms.ContextMenuStrip(components);
            ExaminationTypeComboBox = new PriteTra.UI.DbcComboBoxTbl();
            ExaminationTypelabel = new System.Windows.Forms.Label();
            checkBox1 = new System.Windows.Forms.CheckBox();
            vcLibInfoBox1 = new AKUZInfoBox();
            panel4 = new System.Windows.Forms.Panel();
            menuStrip1 = new System.Windows.Forms.MenuStrip();
            историяБолезниToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            заполнитьИзToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            prevOsmMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            prevEventMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            bottomPanel = new System.Windows.Forms.Panel();
            panel2 = new System.Windows.Forms.Panel();
            panel1 = new System.Windows.Forms.Panel();
            panel5 = new System.Windows.Forms.Panel();
            splitContainer1 = new System.Windows.Forms.SplitContainer();
            ((System.ComponentModel.ISupportInitialize)errorProvider).BeginInit();
            ((System.ComponentModel.ISupportInitialize)presetProvider).BeginInit();
            ((System.ComponentModel.ISupportInitialize)helpProvider).BeginInit();
            tabControl2.SuspendLayout();
            tabPage5.SuspendLayout();
            tabPage11.SuspendLayout();
            tabPage2.SuspendLayout();
            fileTabPage.SuspendLayout();
            tabPage3.SuspendLayout();
            Mainpanel.SuspendLayout();
            menuStrip2.SuspendLayout();
            panel4.SuspendLayout();
            menuStrip1.SuspendLayout();
            panel2.SuspendLayout();
            panel1.SuspendLayout();
            panel5.SuspendLayout();
            splitContainer1.Panel1.SuspendLayout();
            splitContainer1.Panel2.SuspendLayout();
            splitContainer1.SuspendLayout();
            SuspendLayout();
            // 
            // label4
            // 
            label4.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            label4.AutoSize = true;
            label4.Font = new System.Drawing.Font("Segoe UI", 9F);
            label4.Location = new System.Drawing.Point(3, 6);
            label4.Name = "label4";
            label4.Size = new System.Drawing.Size(82, 15);
            label4.TabIndex = 0;
            label4.Text = "Дата осмотра";
            // 
            // TimeDateBox
            // 
            TimeDateBox.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            TimeDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            TimeDateBox.ButtonVisible = false;
            TimeDateBox.DateTimeFormat = "HH:mm";
            TimeDateBox.EditTextInShortDateFromat = true;
            TimeDateBox.InputDateFormat = default(PriteTra.UI.VCLibDateBox.InputFormat);
            TimeDateBox.Location = new System.Drawing.Point(178, 4);
            TimeDateBox.Name = "TimeDateBox";
            TimeDateBox.Size = new System.Drawing.Size(43, 20);
            TimeDateBox.TabIndex = 13;
            // 
            // RouteDateDateBox
            // 
            RouteDateDateBox.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            RouteDateDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            RouteDateDateBox.EditTextInShortDateFromat = true;
            RouteDateDateBox.Location = new System.Drawing.Point(91, 4);
            RouteDateDateBox.Name = "RouteDateDateBox";
            RouteDateDateBox.Size = new System.Drawing.Size(84, 20);
            RouteDateDateBox.TabIndex = 12;
            // 
            // tabControl2
            // 
            tabControl2.Controls.Add(tabPage5);
            tabControl2.Controls.Add(tabPage11);
            tabControl2.Controls.Add(tabPage2);
            tabControl2.Controls.Add(fileTabPage);
            tabControl2.Controls.Add(tabPage3);
            tabControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            tabControl2.Font = new System.Drawing.Font("Segoe UI", 9F);
            tabControl2.Location = new System.Drawing.Point(0, 27);
            tabControl2.Name = "tabControl2";
            tabControl2.SelectedIndex = 0;
            tabControl2.Size = new System.Drawing.Size(1032, 316);
            tabControl2.TabIndex = 3;
            // 
            // tabPage5
            // 
            tabPage5.Controls.Add(ExaminationBox);
            tabPage5.Location = new System.Drawing.Point(4, 24);
            tabPage5.Name = "tabPage5";
            tabPage5.Padding = new System.Windows.Forms.Padding(3);
            tabPage5.Size = new System.Drawing.Size(1024, 288);
            tabPage5.TabIndex = 1;
            tabPage5.Text = "Осмотр";
            tabPage5.UseVisualStyleBackColor = true;
            // 
            // ExaminationBox
            // 
            ExaminationBox.Dock = System.Windows.Forms.DockStyle.Fill;
            ExaminationBox.Location = new System.Drawing.Point(3, 3);
            ExaminationBox.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            ExaminationBox.Mode = VCLib.WinForms.Controls.WordProcessor.ModeType.Full;
            ExaminationBox.Name = "ExaminationBox";
            ExaminationBox.ObjectType = default(PriteTra.UI.DbcWordProcessor.DataObjectType);
            ExaminationBox.Printable = false;
            ExaminationBox.Size = new System.Drawing.Size(1018, 282);
            ExaminationBox.TabIndex = 0;
            ExaminationBox.ContextMenuEnterEventMain += new System.EventHandler<VCLib.WinForms.Controls.WordProcessor.ContextMenuEventArgs>(ExaminationBox_ContextMenuEnterEventMain);
            // 
            // tabPage11
            // 
            tabPage11.Controls.Add(DescrTextBox);
            tabPage11.Location = new System.Drawing.Point(4, 24);
            tabPage11.Name = "tabPage11";
            tabPage11.Padding = new System.Windows.Forms.Padding(3);
            tabPage11.Size = new System.Drawing.Size(1024, 288);
            tabPage11.TabIndex = 10;
            tabPage11.Text = "Особые отметки";
            tabPage11.UseVisualStyleBackColor = true;
            // 
            // DescrTextBox
            // 
            DescrTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            DescrTextBox.Font = new System.Drawing.Font("Times New Roman", 12F);
            DescrTextBox.Location = new System.Drawing.Point(3, 3);
            DescrTextBox.Multiline = true;
            DescrTextBox.Name = "DescrTextBox";
            DescrTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            DescrTextBox.Size = new System.Drawing.Size(1018, 282);
            DescrTextBox.TabIndex = 58;
            // 
            // tabPage2
            // 
            tabPage2.Controls.Add(ProtocolListView);
            tabPage2.Controls.Add(AddProtocolLabel);
            tabPage2.Location = new System.Drawing.Point(4, 24);
            tabPage2.Name = "tabPage2";
            tabPage2.Padding = new System.Windows.Forms.Padding(3);
            tabPage2.Size = new System.Drawing.Size(1024, 288);
            tabPage2.TabIndex = 13;
            tabPage2.Text = "Протоколы консультаций";
            tabPage2.UseVisualStyleBackColor = true;
            // 
            // ProtocolListView
            // 
            ProtocolListView.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            ProtocolListView.CanAddObjects = false;
            ProtocolListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] { columnHeader12, columnHeader13, columnHeader14 });
            ProtocolListView.FullRowSelect = true;
            ProtocolListView.GridLines = true;
            ProtocolListView.HeaderImages = null;
            ProtocolListView.HideSelection = false;
            ProtocolListView.Location = new System.Drawing.Point(3, 26);
            ProtocolListView.MultiSelect = false;
            ProtocolListView.Name = "ProtocolListView";
            ProtocolListView.OwnerDraw = true;
            ProtocolListView.SelectedObject = null;
            ProtocolListView.ShowItemToolTips = true;
            ProtocolListView.Size = new System.Drawing.Size(1003, 193);
            ProtocolListView.StyleType = null;
            ProtocolListView.TabIndex = 5;
            ProtocolListView.UseCompatibleStateImageBehavior = false;
            ProtocolListView.View = System.Windows.Forms.View.Details;
            ProtocolListView.ViewFilter = null;
            ProtocolListView.MouseClick += new System.Windows.Forms.MouseEventHandler(ProtocolListView_MouseClick);
            // 
            // columnHeader12
            // 
            columnHeader12.Text = "Дата";
            columnHeader12.Width = 120;
            // 
            // columnHeader13
            // 
            columnHeader13.Text = "Врач";
            columnHeader13.Width = 206;
            // 
            // columnHeader14
            // 
            columnHeader14.Text = "Заключение";
            columnHeader14.Width = 658;
            // 
            // AddProtocolLabel
            // 
            AddProtocolLabel.AutoSize = true;
            AddProtocolLabel.Location = new System.Drawing.Point(10, 6);
            AddProtocolLabel.Name = "AddProtocolLabel";
            AddProtocolLabel.Size = new System.Drawing.Size(165, 15);
            AddProtocolLabel.TabIndex = 4;
            AddProtocolLabel.TabStop = true;
            AddProtocolLabel.Text = "Добавить протокол осмотра";
            AddProtocolLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(AddProtocolLabel_LinkClicked);
            // 
            // fileTabPage
            // 
            fileTabPage.Controls.Add(MedicalExaminationFilesDbcListView);
            fileTabPage.Controls.Add(AddFileLinkLabel);
            fileTabPage.Controls.Add(DeleteFileLinkLabel);
            fileTabPage.Location = new System.Drawing.Point(4, 24);
            fileTabPage.Name = "fileTabPage";
            fileTabPage.Padding = new System.Windows.Forms.Padding(3);
            fileTabPage.Size = new System.Drawing.Size(1024, 288);
            fileTabPage.TabIndex = 14;
            fileTabPage.Text = "Прикрепленные документы";
            fileTabPage.UseVisualStyleBackColor = true;
            // 
            // MedicalExaminationFilesDbcListView
            // 
            MedicalExaminationFilesDbcListView.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            MedicalExaminationFilesDbcListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] { columnHeader1, columnHeader2, columnHeader6 });
            MedicalExaminationFilesDbcListView.FullRowSelect = true;
            MedicalExaminationFilesDbcListView.GridLines = true;
            MedicalExaminationFilesDbcListView.HeaderImages = null;
            MedicalExaminationFilesDbcListView.HideSelection = false;
            MedicalExaminationFilesDbcListView.Location = new System.Drawing.Point(6, 23);
            MedicalExaminationFilesDbcListView.MultiSelect = false;
            MedicalExaminationFilesDbcListView.Name = "MedicalExaminationFilesDbcListView";
            MedicalExaminationFilesDbcListView.OwnerDraw = true;
            MedicalExaminationFilesDbcListView.SelectedObject = null;
            MedicalExaminationFilesDbcListView.ShowItemToolTips = true;
            MedicalExaminationFilesDbcListView.Size = new System.Drawing.Size(996, 193);
            MedicalExaminationFilesDbcListView.StyleType = null;
            MedicalExaminationFilesDbcListView.TabIndex = 0;
            MedicalExaminationFilesDbcListView.UseCompatibleStateImageBehavior = false;
            MedicalExaminationFilesDbcListView.View = System.Windows.Forms.View.Details;
            MedicalExaminationFilesDbcListView.ViewFilter = null;
            MedicalExaminationFilesDbcListView.ItemActivate += new System.EventHandler(MedicalExaminationFilesDbcListView_ItemActivate);
            // 
            // columnHeader1
            // 
            columnHeader1.Text = "Имя файла";
            columnHeader1.Width = 236;
            // 
            // columnHeader2
            // 
            columnHeader2.Text = "Описание";
            columnHeader2.Width = 208;
            // 
            // columnHeader6
            // 
            columnHeader6.Text = "Дата добавления";
            columnHeader6.Width = 235;
            // 
            // AddFileLinkLabel
            // 
            AddFileLinkLabel.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            AddFileLinkLabel.AutoSize = true;
            AddFileLinkLabel.Location = new System.Drawing.Point(872, 7);
            AddFileLinkLabel.Name = "AddFileLinkLabel";
            AddFileLinkLabel.Size = new System.Drawing.Size(59, 15);
            AddFileLinkLabel.TabIndex = 1;
            AddFileLinkLabel.TabStop = true;
            AddFileLinkLabel.Text = "Добавить";
            AddFileLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(AddFileLinkLabel_LinkClicked);
            // 
            // DeleteFileLinkLabel
            // 
            DeleteFileLinkLabel.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            DeleteFileLinkLabel.AutoSize = true;
            DeleteFileLinkLabel.Enabled = false;
            DeleteFileLinkLabel.Location = new System.Drawing.Point(952, 7);
            DeleteFileLinkLabel.Name = "DeleteFileLinkLabel";
            DeleteFileLinkLabel.Size = new System.Drawing.Size(51, 15);
            DeleteFileLinkLabel.TabIndex = 2;
            DeleteFileLinkLabel.TabStop = true;
            DeleteFileLinkLabel.Text = "Удалить";
            // 
            // tabPage3
            // 
            tabPage3.Controls.Add(Mainpanel);
            tabPage3.Location = new System.Drawing.Point(4, 24);
            tabPage3.Name = "tabPage3";
            tabPage3.Padding = new System.Windows.Forms.Padding(3);
            tabPage3.Size = new System.Drawing.Size(1024, 288);
            tabPage3.TabIndex = 15;
            tabPage3.Text = "Мед. документация текущего случая";
            tabPage3.UseVisualStyleBackColor = true;
            // 
            // Mainpanel
            // 
            Mainpanel.BackColor = System.Drawing.SystemColors.InactiveBorder;
            Mainpanel.Controls.Add(VimisVCLibListView);
            Mainpanel.Controls.Add(menuStrip2);
            Mainpanel.Dock = System.Windows.Forms.DockStyle.Fill;
            Mainpanel.Font = new System.Drawing.Font("Segoe UI", 9F);
            Mainpanel.Location = new System.Drawing.Point(3, 3);
            Mainpanel.Name = "Mainpanel";
            Mainpanel.Size = new System.Drawing.Size(1018, 282);
            Mainpanel.TabIndex = 116;
            // 
            // VimisVCLibListView
            // 
            VimisVCLibListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] { columnHeader9, columnHeader10, columnHeader11, columnHeader15 });
            VimisVCLibListView.Dock = System.Windows.Forms.DockStyle.Fill;
            VimisVCLibListView.FullRowSelect = true;
            VimisVCLibListView.GridLines = true;
            VimisVCLibListView.HeaderImages = null;
            VimisVCLibListView.HideSelection = false;
            VimisVCLibListView.Location = new System.Drawing.Point(0, 24);
            VimisVCLibListView.MultiSelect = false;
            VimisVCLibListView.Name = "VimisVCLibListView";
            VimisVCLibListView.OwnerDraw = true;
            VimisVCLibListView.SelectedObject = null;
            VimisVCLibListView.ShowItemToolTips = true;
            VimisVCLibListView.Size = new System.Drawing.Size(1018, 258);
            VimisVCLibListView.StyleType = null;
            VimisVCLibListView.TabIndex = 114;
            VimisVCLibListView.UseCompatibleStateImageBehavior = false;
            VimisVCLibListView.View = System.Windows.Forms.View.Details;
            VimisVCLibListView.ViewFilter = null;
            VimisVCLibListView.DoubleClick += new System.EventHandler(VimisVCLibListView_DoubleClick);
            // 
            // columnHeader9
            // 
            columnHeader9.Text = "Дата осмотра";
            columnHeader9.Width = 155;
            // 
            // columnHeader10
            // 
            columnHeader10.Text = "Тип документа";
            columnHeader10.Width = 334;
            // 
            // columnHeader11
            // 
            columnHeader11.Text = "Подписан";
            columnHeader11.Width = 147;
            // 
            // columnHeader15
            // 
            columnHeader15.Text = "Отправлен";
            columnHeader15.Width = 127;
            // 
            // menuStrip2
            // 
            menuStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { добавитьНовыйПротоколВИМИСToolStripMenuItem });
            menuStrip2.Location = new System.Drawing.Point(0, 0);
            menuStrip2.Name = "menuStrip2";
            menuStrip2.Size = new System.Drawing.Size(1018, 24);
            menuStrip2.TabIndex = 113;
            menuStrip2.Text = "menuStrip2";
            // 
            // добавитьНовыйПротоколВИМИСToolStripMenuItem
            // 
            добавитьНовыйПротоколВИМИСToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { vimiscczStripMenuItem });
            добавитьНовыйПротоколВИМИСToolStripMenuItem.Name = "добавитьНовыйПротоколВИМИСToolStripMenuItem";
            добавитьНовыйПротоколВИМИСToolStripMenuItem.Size = new System.Drawing.Size(213, 20);
            добавитьНовыйПротоколВИМИСToolStripMenuItem.Text = "Добавить новый протокол ВИМИС";
            // 
            // vimiscczStripMenuItem
            // 
            vimiscczStripMenuItem.Name = "vimiscczStripMenuItem";
            vimiscczStripMenuItem.Size = new System.Drawing.Size(144, 22);
            vimiscczStripMenuItem.Text = "ВИМИС ССЗ";
            vimiscczStripMenuItem.Click += new System.EventHandler(vimiscczStripMenuItem_Click);
            // 
            // ProtocolMenuStrip
            // 
            ProtocolMenuStrip.Name = "ProtocolMenuStrip";
            ProtocolMenuStrip.Size = new System.Drawing.Size(61, 4);
            // 
            // ExaminationTypeComboBox
            // 
            ExaminationTypeComboBox.ChoiceAttributeMode = true;
            ExaminationTypeComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            ExaminationTypeComboBox.FormattingEnabled = true;
            ExaminationTypeComboBox.Location = new System.Drawing.Point(308, 3);
            ExaminationTypeComboBox.Name = "ExaminationTypeComboBox";
            ExaminationTypeComboBox.Size = new System.Drawing.Size(232, 21);
            ExaminationTypeComboBox.TabIndex = 0;
            ExaminationTypeComboBox.SelectedIndexChanged += new System.EventHandler(ExaminationTypeComboBox_SelectedIndexChanged);
            // 
            // ExaminationTypelabel
            // 
            ExaminationTypelabel.AutoSize = true;
            ExaminationTypelabel.Location = new System.Drawing.Point(227, 7);
            ExaminationTypelabel.Name = "ExaminationTypelabel";
            ExaminationTypelabel.Size = new System.Drawing.Size(72, 13);
            ExaminationTypelabel.TabIndex = 0;
            ExaminationTypelabel.Text = "Вид осмотра";
            // 
            // checkBox1
            // 
            checkBox1.AutoSize = true;
            checkBox1.Location = new System.Drawing.Point(-15, -15);
            checkBox1.Name = "checkBox1";
            checkBox1.Size = new System.Drawing.Size(80, 17);
            checkBox1.TabIndex = 65;
            checkBox1.Text = "checkBox1";
            checkBox1.UseVisualStyleBackColor = true;
            // 
            // vcLibInfoBox1
            // 
            vcLibInfoBox1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            vcLibInfoBox1.BackColor = System.Drawing.Color.White;
            vcLibInfoBox1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            vcLibInfoBox1.Location = new System.Drawing.Point(548, 3);
            vcLibInfoBox1.Margin = new System.Windows.Forms.Padding(5, 3, 5, 3);
            vcLibInfoBox1.MinimumSize = new System.Drawing.Size(120, 20);
            vcLibInfoBox1.Name = "vcLibInfoBox1";
            vcLibInfoBox1.Size = new System.Drawing.Size(244, 21);
            vcLibInfoBox1.TabIndex = 16;
            // 
            // panel4
            // 
            panel4.Controls.Add(menuStrip1);
            panel4.Dock = System.Windows.Forms.DockStyle.Right;
            panel4.Location = new System.Drawing.Point(797, 0);
            panel4.Name = "panel4";
            panel4.Size = new System.Drawing.Size(235, 27);
            panel4.TabIndex = 14;
            // 
            // menuStrip1
            // 
            menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { историяБолезниToolStripMenuItem, заполнитьИзToolStripMenuItem });
            menuStrip1.Location = new System.Drawing.Point(0, 0);
            menuStrip1.Name = "menuStrip1";
            menuStrip1.Padding = new System.Windows.Forms.Padding(6, 5, 0, 2);
            menuStrip1.Size = new System.Drawing.Size(235, 27);
            menuStrip1.TabIndex = 0;
            menuStrip1.Text = "menuStrip1";
            // 
            // историяБолезниToolStripMenuItem
            // 
            историяБолезниToolStripMenuItem.Name = "историяБолезниToolStripMenuItem";
            историяБолезниToolStripMenuItem.Size = new System.Drawing.Size(115, 20);
            историяБолезниToolStripMenuItem.Text = "История болезни";
            историяБолезниToolStripMenuItem.Click += new System.EventHandler(OpenIBToCopyLabel_LinkClicked);
            // 
            // заполнитьИзToolStripMenuItem
            // 
            заполнитьИзToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { prevOsmMenuItem, prevEventMenuItem });
            заполнитьИзToolStripMenuItem.Image = AKUZ.Client.Properties.Resources.chevron_down;
            заполнитьИзToolStripMenuItem.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            заполнитьИзToolStripMenuItem.Name = "заполнитьИзToolStripMenuItem";
            заполнитьИзToolStripMenuItem.Size = new System.Drawing.Size(109, 20);
            заполнитьИзToolStripMenuItem.Text = "Заполнить из";
            заполнитьИзToolStripMenuItem.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            // 
            // prevOsmMenuItem
            // 
            prevOsmMenuItem.Name = "prevOsmMenuItem";
            prevOsmMenuItem.Size = new System.Drawing.Size(200, 22);
            prevOsmMenuItem.Text = "предыдущего осмотра";
            prevOsmMenuItem.Click += new System.EventHandler(prevOsmMenuItem_Click);
            // 
            // prevEventMenuItem
            // 
            prevEventMenuItem.Name = "prevEventMenuItem";
            prevEventMenuItem.Size = new System.Drawing.Size(200, 22);
            prevEventMenuItem.Text = "другого случая";
            prevEventMenuItem.Click += new System.EventHandler(prevEventMenuItem_Click);
            // 
            // bottomPanel
            // 
            bottomPanel.BackColor = System.Drawing.SystemColors.Control;
            bottomPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            bottomPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            bottomPanel.Location = new System.Drawing.Point(0, 0);
            bottomPanel.Name = "bottomPanel";
            bottomPanel.Size = new System.Drawing.Size(1032, 160);
            bottomPanel.TabIndex = 76;
            // 
            // panel2
            // 
            panel2.BackColor = System.Drawing.SystemColors.Control;
            panel2.Controls.Add(tabControl2);
            panel2.Controls.Add(panel1);
            panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            panel2.Location = new System.Drawing.Point(0, 0);
            panel2.Name = "panel2";
            panel2.Size = new System.Drawing.Size(1032, 343);
            panel2.TabIndex = 77;
            // 
            // panel1
            // 
            panel1.Controls.Add(panel5);
            panel1.Controls.Add(panel4);
            panel1.Dock = System.Windows.Forms.DockStyle.Top;
            panel1.Location = new System.Drawing.Point(0, 0);
            panel1.Name = "panel1";
            panel1.Size = new System.Drawing.Size(1032, 27);
            panel1.TabIndex = 4;
            // 
            // panel5
            // 
            panel5.BackColor = System.Drawing.SystemColors.Control;
            panel5.Controls.Add(vcLibInfoBox1);
            panel5.Controls.Add(label4);
            panel5.Controls.Add(RouteDateDateBox);
            panel5.Controls.Add(ExaminationTypeComboBox);
            panel5.Controls.Add(TimeDateBox);
            panel5.Controls.Add(ExaminationTypelabel);
            panel5.Dock = System.Windows.Forms.DockStyle.Fill;
            panel5.Location = new System.Drawing.Point(0, 0);
            panel5.Name = "panel5";
            panel5.Size = new System.Drawing.Size(797, 27);
            panel5.TabIndex = 5;
            // 
            // splitContainer1
            // 
            splitContainer1.BackColor = System.Drawing.SystemColors.ControlLight;
            splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            splitContainer1.Location = new System.Drawing.Point(0, 0);
            splitContainer1.Name = "splitContainer1";
            splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            splitContainer1.Panel1.Controls.Add(panel2);
            splitContainer1.Panel1MinSize = 150;
            splitContainer1.Panel2.Controls.Add(bottomPanel);
            splitContainer1.Panel2MinSize = 150;
            splitContainer1.Size = new System.Drawing.Size(1032, 510);
            splitContainer1.SplitterDistance = 343;
            splitContainer1.SplitterWidth = 7;
            splitContainer1.TabIndex = 11;
            // 
            // MainExaminationForm
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            Controls.Add(splitContainer1);
            Controls.Add(checkBox1);
            EnableUserExtension = default(BaseDataForm.UserExtensionProperty);
            FetchMode = FetchMode.Default;
            FormSaveBehaviour = SaveBehaviour.Default;
            MinimumSize = new System.Drawing.Size(1006, 418);
            Name = "MainExaminationForm";
            Size = new System.Drawing.Size(1032, 510);
            ((System.ComponentModel.ISupportInitialize)errorProvider).EndInit();
            ((System.ComponentModel.ISupportInitialize)presetProvider).EndInit();
            ((System.ComponentModel.ISupportInitialize)helpProvider).EndInit();
            tabControl2.ResumeLayout(false);
            tabPage5.ResumeLayout(false);
            tabPage11.ResumeLayout(false);
            tabPage11.PerformLayout();
            tabPage2.ResumeLayout(false);
            tabPage2.PerformLayout();
            fileTabPage.ResumeLayout(false);
            fileTabPage.PerformLayout();
            tabPage3.ResumeLayout(false);
            Mainpanel.ResumeLayout(false);
            Mainpanel.PerformLayout();
            menuStrip2.ResumeLayout(false);
            menuStrip2.PerformLayout();
            panel4.ResumeLayout(false);
            panel4.PerformLayout();
            menuStrip1.ResumeLayout(false);
            menuStrip1.PerformLayout();
            panel2.ResumeLayout(false);
            panel1.ResumeLayout(false);
            panel5.ResumeLayout(false);
            panel5.PerformLayout();
            splitContainer1.Panel1.ResumeLayout(false);
            splitContainer1.Panel2.ResumeLayout(false);
            splitContainer1.ResumeLayout(false);
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion
    }
}
