/*
 * Edits one rehabilitation registry record in a WinForms data form. Date boxes, post link boxes
 * and an attached-file list are bound to registry attributes, and the registry's courses are shown
 * in a grid. The user can edit the inclusion and exclusion reasons, attach files, open courses and
 * create new phase 2 or phase 3 courses. GetRequiredAttributes declares the registry, course and
 * file paths that FillNetGrid, Caption and PhasesRehabilitationCreate later read. Every edit
 * clones the registry or course, changes the clone in a modal form, and merges it back with
 * MergeFrom and SetDirty only when that form returns a result. The examination given to the
 * constructor supplies the dates, diagnosis and links of new referrals.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using VCLib.Extensions.BaseObject;
using static PriteTra.Common.BaseObjectExtensions;

using VCLib.Entities;
using AKUZ.Entities;

namespace AKUZ.Client
{
    /// <summary>
    /// Data form for one REHAB_REGISTRY. The grid rows carry their REHAB_COURSE in Row.Tag, and the
    /// click handlers read the course back from there.
    /// </summary>
    public class RehabRegistryForm : AKUZDataForm
    {
    /// <summary>
    /// Designer container, disposed in Dispose when disposing is true.
    /// </summary>
    private System.ComponentModel.IContainer components;
    private PriteTra.UI.VCLibDateBox DeregisterDateVCLibDateBox;
    private PriteTra.UI.VCLibLinkBox RegisterPostVCLibLinkBox;
    private PriteTra.UI.VCLibDateBox RegisterDateVCLibDateBox;
    private PriteTra.UI.VCLibLinkBox DeregisterPostVCLibLinkBox;
    private System.Windows.Forms.Label DeregisterDateLabel;
    private System.Windows.Forms.Label RegisterPostLabel;
    private System.Windows.Forms.Label RegisterDateLabel;
    private System.Windows.Forms.Label DeregisterPostLabel;
    private System.Windows.Forms.Label RehabCoursesLabel;
    private System.Windows.Forms.GroupBox groupBox1;
    private System.Windows.Forms.GroupBox groupBox2;
    private System.Windows.Forms.Label label1;
    private PriteTra.UI.DbcListView RehabFileListView;
    private System.Windows.Forms.ColumnHeader columnHeader2;
    private System.Windows.Forms.LinkLabel IncludeReasonlinkLabel;
    private System.Windows.Forms.LinkLabel ExcludeReasonlinkLabel;
    private System.Windows.Forms.ColumnHeader columnHeader7;
    private System.Windows.Forms.ColumnHeader columnHeader9;
    private System.Windows.Forms.Panel panel;
    /// <summary>
    /// Course grid built by SetNetGrid and filled by FillNetGrid. Its nine columns are addressed by
    /// index, and MainGridPanel_CellClick treats index 8 as the rehabilitation card link.
    /// </summary>
    private VCLib.WinForms.Controls.NetGrid.iGrid MainGridPanel;
    /// <summary>
    /// Visible only when RehabRegistryClientModule.RehabilitationSpecialist is true, and disabled
    /// in the "MokWorkSpace" context; both are set in RefreshData.
    /// </summary>
    private System.Windows.Forms.Button Phase3RehabilitationButton;
    private System.Windows.Forms.Button Phase2RehabilitationButton;

    /// <summary>
    /// Reads the patient's cFIO through RehabRegistry, which works because GetRequiredAttributes
    /// requests the REHAB_REGISTRY.sipPatient / PATIENT.siacFIO path.
    /// </summary>
    public override string Caption
    {
      get
      {
        return "Регистр реабилитации (" + (RehabRegistry.Patient).cFIO + ")";
      }
    }

    /// <summary>
    /// Casts the base form's DataObjectAtPath again on every access, so it always reflects the
    /// object the form is currently bound to. An explicit cast throws if that object is of another
    /// type.
    /// </summary>
    private REHAB_REGISTRY RehabRegistry
    {
      get
      {
        return (AKUZ.Entities.REHAB_REGISTRY)base.DataObjectAtPath;
      }
    }

    /// <summary>
    /// Source of dates, diagnosis, post and card links for new referrals. It stays null when the
    /// form is created without an examination, and then PhasesRehabilitationCreate refuses to
    /// create a course.
    /// </summary>
    private MEDICAL_EXAMINATION examination;
    /// <summary>
    /// Starts true and is overwritten by Closing, so code holding the form can tell after it closes
    /// whether its data was discarded.
    /// </summary>
    public bool DiscardData = true;
    /// <summary>
    /// SetNetGrid must come after InitializeComponent, because MainGridPanel is created there. The
    /// grid only gets its columns here; rows are added later in OnLoad.
    /// </summary>
    public RehabRegistryForm(MEDICAL_EXAMINATION examination = null)
    {
      InitializeComponent();
      SetNetGrid();
      this.examination = examination;
    }
    /// <summary>
    /// A call with no arguments selects this overload rather than the optional-parameter one,
    /// leaving examination null.
    /// </summary>
    public RehabRegistryForm()
    {
      InitializeComponent();
      SetNetGrid();
    }

        /// <summary>
        /// FillNetGrid reads RehabRegistry, so it runs after base.OnLoad rather than in the
        /// constructor.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            FillNetGrid();
        }

        /// <summary>
        /// Each bound control gets its data path on REHAB_REGISTRY first and is then registered
        /// with Connect; the two calls are paired in that order for every control.
        /// </summary>
        protected override void CustomInitControls()
        {
      DeregisterDateVCLibDateBox.SetDataPath((PriteTra.Expression.Step)AKUZ.Entities.REHAB_REGISTRY.siaDeregisterDate);
      this.Connect((PriteTra.UI.Common.IDataControl)DeregisterDateVCLibDateBox);
      ((PriteTra.UI.DbcLinkBox2)RegisterPostVCLibLinkBox).SetDataPath((PriteTra.Expression.Step)AKUZ.Entities.REHAB_REGISTRY.sipRegisterPost);
      this.Connect((PriteTra.UI.Common.IDataControl)RegisterPostVCLibLinkBox);
      RegisterDateVCLibDateBox.SetDataPath((PriteTra.Expression.Step)AKUZ.Entities.REHAB_REGISTRY.siaRegisterDate);
      this.Connect((PriteTra.UI.Common.IDataControl)RegisterDateVCLibDateBox);
      ((PriteTra.UI.DbcLinkBox2)DeregisterPostVCLibLinkBox).SetDataPath((PriteTra.Expression.Step)AKUZ.Entities.REHAB_REGISTRY.sipDeregisterPost);
      this.Connect((PriteTra.UI.Common.IDataControl)DeregisterPostVCLibLinkBox);

      RehabFileListView.SetDataPath((PriteTra.Expression.Step)AKUZ.Entities.REHAB_REGISTRY.sicRehabFiles);
      // The three attribute paths match, in order, the list view's three column headers set in
      // InitializeComponent: file name, description and creation date.
      RehabFileListView.Attributes = new PriteTra.Expression.PathsList{new PriteTra.Expression.Path(VCLib.Entities.FILE.siaName),
                                                                   new PriteTra.Expression.Path(VCLib.Entities.FILE.siaFileDescription),
                                                                   new PriteTra.Expression.Path(VCLib.Entities.FILE.siaCreateDateTime)};
      
      this.Connect((PriteTra.UI.Common.IDataControl)RehabFileListView);  
        }

    /// <summary>
    /// When an examination is present, it is fetched at once with the three attributes the phase
    /// buttons copy into a new referral: MKB code, diagnosis and the card's LPU reached through the
    /// ambulance event. The returned collection adds to the base paths every registry, course and
    /// file attribute that this form reads.
    /// </summary>
    public override PriteTra.Expression.PathsCollection GetRequiredAttributes(PriteTra.RequiredAttributeContext context)
     {
      if(examination != null)
      {
        // Assigning a new collection drops any fetch paths the examination carried before, so only
        // these three are requested.
        examination.FetchAttributes = new PriteTra.Expression.PathsCollection();
        examination.FetchAttributes.Add(new PriteTra.Expression.Path(MEDICAL_EXAMINATION.siaMkb));
        examination.FetchAttributes.Add(new PriteTra.Expression.Path(MEDICAL_EXAMINATION.siaDiagnosis));
        examination.FetchAttributes.Add(new PriteTra.Expression.Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent,
                                                                  EVENT_BASE.sipAmbulanceCard,
                                                                  AMBULANCE_CARD.sipCardLpu));
        examination.Fetch(false);
      }
      var paths = base.GetRequiredAttributes(context);
      paths.Add(new PriteTra.Expression.Path(REHAB_REGISTRY.sipPatient, PATIENT.siacFIO));
      paths.Add(new PriteTra.Expression.Path(REHAB_REGISTRY.siaRegisterDate));
      paths.Add(new PriteTra.Expression.Path(REHAB_REGISTRY.siaDeregisterDate));
      paths.Add(new PriteTra.Expression.Path(REHAB_REGISTRY.siaTakeReason));
      paths.Add(new PriteTra.Expression.Path(REHAB_REGISTRY.siaDeregisterReason));
      paths.Add(new PriteTra.Expression.Path(REHAB_REGISTRY.sicRehabCourses));
      // StepAs views each course's referral as AKUZ.REK_REFFERAL so the path can continue to that
      // referral's event, patient and ambulance card.
      paths.Add(new PriteTra.Expression.Path(REHAB_REGISTRY.sicRehabCourses, REHAB_COURSE.sipReferral, new PriteTra.Expression.StepAs("AKUZ.REK_REFFERAL"), REK_REFFERAL.sipRekEvent, REK_EVENT.sipPatient, PATIENT.sipAmbulanceCard));
      paths.Add(new PriteTra.Expression.Path(REHAB_REGISTRY.sicRehabCourses, REHAB_COURSE.sipReferral));
      paths.Add(new PriteTra.Expression.Path(REHAB_REGISTRY.sicRehabCourses, REHAB_COURSE.sichRehabilitationPhase));
      paths.Add(new PriteTra.Expression.Path(REHAB_REGISTRY.sicRehabCourses, REHAB_COURSE.siaCourseOpeningDate));
      paths.Add(new PriteTra.Expression.Path(REHAB_REGISTRY.sicRehabCourses, REHAB_COURSE.siaCourseStatus));
      paths.Add(new PriteTra.Expression.Path(REHAB_REGISTRY.sicRehabFiles, REHAB_FILE.sipRehabCourse));
      // File name and content are what RehabFileListView_DoubleClick passes to OpenFileSimple.
      paths.Add(new PriteTra.Expression.Path(REHAB_REGISTRY.sicRehabFiles, VCLib.Entities.FILE.siaName));
      paths.Add(new PriteTra.Expression.Path(REHAB_REGISTRY.sicRehabFiles, VCLib.Entities.FILE.siaContent));
      // The event card's close date feeds grid column 5 and the unclosed-course check in
      // PhasesRehabilitationCreate.
      paths.Add(new PriteTra.Expression.Path(REHAB_REGISTRY.sicRehabCourses, REHAB_COURSE.silEventRehabilitationCard ,EVENT_REHABILITATION_CARD.sipEventBase,EVENT_BASE.siaCloseDate));
      // isResult, EndDate and BeginDate of course files decide which file FillNetGrid treats as
      // the result file, and which dates it shows.
      paths.Add(new PriteTra.Expression.Path(REHAB_REGISTRY.sicRehabCourses, REHAB_COURSE.sicRehabFiles, REHAB_FILE.siaisResult));
      paths.Add(new PriteTra.Expression.Path(REHAB_REGISTRY.sicRehabCourses, REHAB_COURSE.sicRehabFiles, REHAB_FILE.siaEndDate));
      paths.Add(new PriteTra.Expression.Path(REHAB_REGISTRY.sicRehabCourses, REHAB_COURSE.sicRehabFiles, REHAB_FILE.siaBeginDate));
      return paths;
     }

    /// <summary>
    /// In the "MokWorkSpace" context the deregister date becomes editable and both phase buttons
    /// are disabled. Phase 3 visibility is recomputed on every call, and the base refresh runs
    /// last.
    /// </summary>
    public override void RefreshData()
    {
      if (Context == "MokWorkSpace")
      {
        DeregisterDateVCLibDateBox.ForceReadOnly = false;
        Phase2RehabilitationButton.Enabled = false;
        Phase3RehabilitationButton.Enabled = false;
      }
      
      Phase3RehabilitationButton.Visible = RehabRegistryClientModule.RehabilitationSpecialist;
      base.RefreshData();
    }

    /// <summary>
    /// Stores the flag before the base close runs, so DiscardData is already set when the base
    /// logic finishes.
    /// </summary>
    public override void Closing(bool discardData)
    {
      DiscardData = discardData;
      base.Closing(discardData);
    }

    /// <summary>
    /// Builds the empty grid inside BeginUpdate/EndUpdate so the layout is applied once.
    /// FillNetGrid writes cells by column index, so changing the order of the Cols.Add calls below
    /// shifts every value it writes.
    /// </summary>
    void SetNetGrid()
    {
      MainGridPanel.BeginUpdate();
      MainGridPanel.Rows.Clear();
      MainGridPanel.Cols.Clear();
      MainGridPanel.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
      MainGridPanel.RowMode = true;
      MainGridPanel.RowModeHasCurCell = false;
      MainGridPanel.BackColor = SystemColors.Window;
      MainGridPanel.ForeColor = SystemColors.WindowText;
      MainGridPanel.SelectionMode = VCLib.WinForms.Controls.NetGrid.iGSelectionMode.RowRange;
      MainGridPanel.RowSelectionInCellMode = VCLib.WinForms.Controls.NetGrid.iGRowSelectionInCellModeTypes.SingleCell;
      MainGridPanel.HScrollBar.Visibility = VCLib.WinForms.Controls.NetGrid.iGScrollBarVisibility.Hide;
      MainGridPanel.HScrollBar.Enabled = true;
      MainGridPanel.Cols.AutoWidth();
      MainGridPanel.Dock = DockStyle.Fill;

      MainGridPanel.Cols.Add("Дата открытия");
      MainGridPanel.Cols.Add("Дата создания направления");
      MainGridPanel.Cols.Add("Диагноз");
      MainGridPanel.Cols.Add("Ожид.дата начала");
      MainGridPanel.Cols.Add("Факт.дата начала");
      MainGridPanel.Cols.Add("Дата закрытия");
      MainGridPanel.Cols.Add("Статус");
      MainGridPanel.Cols.Add("Этап реабилитации");
      MainGridPanel.Cols.Add("Карта реабилитации");

      MainGridPanel.Appearance = VCLib.WinForms.Controls.NetGrid.iGControlPaintAppearance.Flat;
      var _actualCellFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
      var _actualCellsStyle = new VCLib.WinForms.Controls.NetGrid.iGCellStyle();
      _actualCellsStyle.Font = _actualCellFont;

      // The bound 9 equals the number of columns added above; adding a column without raising it
      // leaves that column unstyled.
      for (int i = 0; i < 9; i++)
      {
        MainGridPanel.Cols[i].CellStyle = _actualCellsStyle;
        MainGridPanel.Cols[i].ColHdrStyle.Font = _actualCellFont;
        MainGridPanel.Cols[i].Width = 100;
        MainGridPanel.Cols[i].SortType = VCLib.WinForms.Controls.NetGrid.iGSortType.None;
      }

      // Row height is taken from the grid's preferred height, measured after the fonts above are
      // set.
      MainGridPanel.DefaultRow.Height = MainGridPanel.GetPreferredRowHeight(true, true);
      MainGridPanel.AutoResizeCols = true;
      MainGridPanel.EndUpdate();
    }

    /// <summary>
    /// Rebuilds all rows from RehabRegistry.RehabCourses. It runs on load, after a new course is
    /// created and after a course is edited.
    /// </summary>
    void FillNetGrid()
    {
      // Clearing and zeroing the rows lets the loop grow Rows.Count by one per course from an
      // empty grid.
      MainGridPanel.BeginUpdate();
      MainGridPanel.Rows.Clear();
      MainGridPanel.Rows.Count = 0;
      // c stays 0, so c through c+8 address the nine columns in SetNetGrid order.
      var c = 0;
      var r = 0;
      // Each course fills at most one grid row, and r counts only rows that were filled. A course
      // whose referral is neither a hospitalization referral nor an REK referral still adds a row
      // but does not advance r, so the next course overwrites that row and unfilled rows are
      // trimmed after the loop.
      foreach (REHAB_COURSE course in RehabRegistry.RehabCourses)
      {
        // file ends as the first file of the course whose isResult is true, or null when none is.
        REHAB_FILE file = null;
        MainGridPanel.Rows.Count += 1;
        foreach (REHAB_FILE f in course.RehabFiles)
        {
            if (f.isResult.Value)
            {
                file = f;
                break;
            }
        }

        // Column 0 shows the course opening date when there is no result file, the result file's
        // begin date when that is set, and an empty string otherwise. For example, a result file
        // with BeginDate 12.03 shows 12.03 even if the course opened earlier.
        if (file == null)
        {
            MainGridPanel.Cells[r, c].Value = course.CourseOpeningDate.ToShortDateString();
        }
        else if (!file.BeginDate.IsNull)
        {
            MainGridPanel.Cells[r, c].Value = file.BeginDate.ToShortDateString();

        }
        else
        {
            MainGridPanel.Cells[r, c].Value = "";
        }

        // The as-cast yields null for REK referrals, which then take the else branch.
        HOSPITALIZATION_REFERRAL referral = course.Referral as HOSPITALIZATION_REFERRAL;
        if (referral != null)
        {
          // These paths are added and fetched before the referral's dates and diagnosis are read,
          // because GetRequiredAttributes loads only the referral link itself.
          referral.FetchAttributes.Add(new PriteTra.Expression.Path(REFERRAL.siaReferralDate));
          referral.FetchAttributes.Add(new PriteTra.Expression.Path(REFERRAL.siaDiagnosis));
          referral.FetchAttributes.Add(new PriteTra.Expression.Path(HOSPITALIZATION_REFERRAL.siaPreHospitalDate));
          referral.FetchAttributes.Add(new PriteTra.Expression.Path(HOSPITALIZATION_REFERRAL.siaApprovedHospitalDate));
          referral.Fetch(false);

          MainGridPanel.Cells[r, c+1].Value = referral.ReferralDate.ToShortDateString();
          MainGridPanel.Cells[r, c+2].Value = referral.Diagnosis.Value;

          // Null dates are shown as "-" rather than left empty.
          if (!(referral.PreHospitalDate).IsNull)
          {
            MainGridPanel.Cells[r, c+3].Value = referral.PreHospitalDate.Date.ToShortDateString();
          }
          else
            MainGridPanel.Cells[r, c+3].Value = "-";

          if (!(referral.ApprovedHospitalDate).IsNull)
          {
            MainGridPanel.Cells[r, c+4].Value = referral.ApprovedHospitalDate.Date.ToShortDateString();
          }
          else
            MainGridPanel.Cells[r, c+4].Value = "-";
          // Column 5 prefers the event card's close date, then the result file's end date, then
          // "-". A course with an open card and a result file ending 20.04 therefore shows 20.04.
          if (course.EventRehabilitationCard != null && !course.EventRehabilitationCard.EventBase.CloseDate.IsNull)
          {
              MainGridPanel.Cells[r, c + 5].Value = course.EventRehabilitationCard.EventBase.CloseDate.ToShortDateString();
          }
          else
          if (file != null && !file.EndDate.IsNull)
          {
              MainGridPanel.Cells[r, c + 5].Value = file.EndDate.ToShortDateString();
          }
          else
          {
              MainGridPanel.Cells[r, c + 5].Value = "-";
          }
          // Status is taken as the attribute's string form instead of the raw value.
          MainGridPanel.Cells[r, c+6].Value = course.GetAttributeAsString(REHAB_COURSE.siaCourseStatus);
          
            if (!course.RehabilitationPhase.IsNull)
            {
                MainGridPanel.Cells[r, c + 7].Value = course.RehabilitationPhase.ToString();
            }
            else
            {
                MainGridPanel.Cells[r, c + 7].Value = "-";
            }

            // Only courses with an event card get the blue underlined link text;
            // MainGridPanel_CellClick on column 8 then opens the card.
            if (course.EventRehabilitationCard != null)
            {
                MainGridPanel.Cells[r, c + 8].Value = "Открыть карту реабилитации";
                var _actualCellFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
                var _actualCellsStyle = new VCLib.WinForms.Controls.NetGrid.iGCellStyle();
                _actualCellsStyle.Font = _actualCellFont;
                _actualCellsStyle.ForeColor = System.Drawing.Color.Blue;
                MainGridPanel.Cells[r, c + 8].Style = _actualCellsStyle;
            }
            else
            {
                MainGridPanel.Cells[r, c + 8].Value = "---";
            }

            // The handlers find the course through this Tag, so only filled rows get one.
            MainGridPanel.Rows[r].Tag = course;
            r++;
        }
        else
        {
          // REK referrals have no planned or approved dates here, so columns 3 to 5 are fixed to
          // "-".
          REK_REFFERAL vk_referral = course.Referral as REK_REFFERAL;
          if (vk_referral != null)
          {
            vk_referral.FetchAttributes.Add(new PriteTra.Expression.Path(REFERRAL.siaReferralDate));
            vk_referral.FetchAttributes.Add(new PriteTra.Expression.Path(REFERRAL.siaDiagnosis));
            vk_referral.Fetch(false);

            MainGridPanel.Cells[r, c+1].Value = vk_referral.ReferralDate.ToShortDateString();
            MainGridPanel.Cells[r, c+2].Value = vk_referral.Diagnosis.Value;
            MainGridPanel.Cells[r, c+3].Value =  "-";
            MainGridPanel.Cells[r, c+4].Value =  "-";
            MainGridPanel.Cells[r, c+5].Value =  "-";
            MainGridPanel.Cells[r, c+6].Value = course.GetAttributeAsString(REHAB_COURSE.siaCourseStatus);
            MainGridPanel.Cells[r, c+7].Value = course.RehabilitationPhase.ToString();
            if (course.EventRehabilitationCard != null)
            {
                MainGridPanel.Cells[r, c + 8].Value = "Открыть карту реабилитации";
                var _actualCellFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
                var _actualCellsStyle = new VCLib.WinForms.Controls.NetGrid.iGCellStyle();
                _actualCellsStyle.Font = _actualCellFont;
                _actualCellsStyle.ForeColor = System.Drawing.Color.Blue;
                MainGridPanel.Cells[r, c + 8].Style = _actualCellsStyle;
            }
            else
            {
                MainGridPanel.Cells[r, c + 8].Value = "---";
            }
            MainGridPanel.Rows[r].Tag = course;
            r++;

          }
        }
      }

      // Cuts off the rows added for courses that were not filled, so Rows.Count equals the number
      // of filled rows.
      MainGridPanel.Rows.Count = r;
      MainGridPanel.EndUpdate();
      // Runs after EndUpdate, so the button state and base data refresh follow every rebuild.
      RefreshData();
    }

    /// <summary>
    /// Opens the reason editor modally with the current TakeReason. The result is copied back,
    /// refreshed and marked dirty only when the editor was not discarded.
    /// </summary>
    private void IncludeReasonlinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
    {
      var reasonForm = new RehabReasonForm(RehabRegistry.TakeReason.Value, "Причина включения в регистр");
      PriteTra.Processes.UI.OpenFormProcess.Run(reasonForm, true);

      if (!reasonForm.DiscardData)
      {
        RehabRegistry.TakeReason.Value = reasonForm.Reason;
        RefreshData();
        SetDirty();
      }
    }

    private void ExcludeReasonlinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
    {
      var reasonForm = new RehabReasonForm(RehabRegistry.DeregisterReason.Value, "Причина исключения из регистра");
      // Unlike the include handler, this passes a third flag that is false only in the
      // "MokWorkSpace" context.
      PriteTra.Processes.UI.OpenFormProcess.Run(reasonForm, true, Context != "MokWorkSpace");

      if (!reasonForm.DiscardData)
      {
        RehabRegistry.DeregisterReason.Value = reasonForm.Reason;
        RefreshData();
        SetDirty();
      }
    }


        /// <summary>
        /// The new file is added to a clone of the registry. It is merged into the bound registry
        /// only if the file form returns a REHAB_FILE; if the user cancels either the dialog or the
        /// form, the clone is simply dropped.
        /// </summary>
        private void RehabFileListView_OnAdd(object sender, PriteTra.UI.DbcListViewCancelEventArgs e)
        {
            AKUZ.Entities.REHAB_REGISTRY registry = (AKUZ.Entities.REHAB_REGISTRY)RehabRegistry.Clone();
            using (var ofd = new OpenFileDialog())
            {
                ofd.Multiselect = false;
                ofd.Title = "Прикрепление файла";
                ofd.SupportMultiDottedExtensions = true;
                ofd.Filter = "All files (*.*)|*.*";
                if (ofd.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    var file = (AKUZ.Entities.REHAB_FILE)registry.RehabFiles.AddNewChild();
                    file.CreateDateTime.Value = AKUZ.Entities.LocalConfiguration.GetDateTime();
                    file.FileNameForm.Value = VCLib.Entities.FILE._FileNameForm._1;
                    file.SaveFileLocation.Value = VCLib.Entities.FILE._SaveFileLocation._1;
                    // The whole file is read into memory with ReadAllBytes before the file form
                    // opens.
                    file.SetContent(System.IO.File.ReadAllBytes(ofd.FileName), null);
                    // Path.GetFileName returns null only for a null path; the fallback keeps Name
                    // non-null.
                    file.Name.Value = System.IO.Path.GetFileName(ofd.FileName) ?? "";

                    var result = PriteTra.Processes.UI.OpenFormProcess.Run((AKUZ.Entities.REHAB_FILE) file, false ,iParent : this) as REHAB_FILE;
                    if (result != null)
                    {
                        RehabRegistry.MergeFrom(registry);
                        SetDirty();
                        RefreshData();
                    }
                }
            }
        }


    /// <summary>
    /// Acts only when exactly one item is selected, and opens that item's REHAB_FILE by name and
    /// content taken from its Tag.
    /// </summary>
    private void RehabFileListView_DoubleClick(object sender, EventArgs e)
    {
      if(RehabFileListView.SelectedItems.Count == 1)
      {
        REHAB_FILE file = RehabFileListView.SelectedItems[0].Tag as REHAB_FILE;
        PriteTra.Client.ClientFile.OpenFileSimple(file.Name.Value, file.Content.Value, hyperlink: false, prewiev: false);
      }
    }

    /// <summary>
    /// Uses the grid's single selected row rather than the row of the clicked button, and opens the
    /// course's event card only when the row's Tag is a course that has one.
    /// </summary>
    private void NetGrid_CellEllipsisButtonClick(object sender, VCLib.WinForms.Controls.NetGrid.iGEllipsisButtonClickEventArgs e)
    {
      if (MainGridPanel.SelectedRows.Count == 1)
      {
        var row = MainGridPanel.SelectedRows[0];
        if (row != null)
        {
            var course = row.Tag as REHAB_COURSE;
            if(course != null && course.EventRehabilitationCard != null) 
            PriteTra.Processes.UI.OpenFormProcess.Run(course.EventRehabilitationCard, true,"OpenFromRehabRegistry", true);
        }
      }

    }

    /// <summary>
    /// Edits a clone of the selected course in a form whose context is "rehab" for hospitalization
    /// referrals and "rehabVK" otherwise. A non-null result is merged into the original course and
    /// the grid is rebuilt.
    /// </summary>
    private void NetGrid_DoubleClick(object sender, EventArgs e)
    {
      if (MainGridPanel.SelectedRows.Count == 1)
      {
        var row = MainGridPanel.SelectedRows[0];
        if (row != null)
        {
          var course = row.Tag as REHAB_COURSE;
          if (course == null)
            return;
          var registry = (REHAB_COURSE) course.Clone();
          REHAB_COURSE res;
          string contextName = registry.Referral is HOSPITALIZATION_REFERRAL ? "rehab" : "rehabVK";

          res = PriteTra.Processes.UI.OpenFormProcess.Run(registry, true, contextName, owner: this) as REHAB_COURSE;
          if (res != null)
          {
            course.MergeFrom(res);
            SetDirty();
            FillNetGrid();
          }
        }
      }
    }

    /// <summary>
    /// Clears every row's selection first and selects only the clicked row last. This keeps exactly
    /// one selected row, which NetGrid_DoubleClick and the ellipsis handler require.
    /// </summary>
    private void MainGridPanel_CellClick(object sender, VCLib.WinForms.Controls.NetGrid.iGCellClickEventArgs e)
    {
        foreach (VCLib.WinForms.Controls.NetGrid.iGRow row in MainGridPanel.Rows)
        {
            row.Selected = false;
        }
        if (e.ColIndex == 8)
        {
            var row = MainGridPanel.Cells[e.RowIndex,e.ColIndex].Row;
            if (row != null)
            {
                var course = row.Tag as REHAB_COURSE;
                if (course != null && course.EventRehabilitationCard != null)
                {
                    // The course is refetched with only the card's FirstPhaseRehabilitation link,
                    // and the card opens only when that link is non-null.
                    course.FetchAttributes = new PriteTra.Expression.PathsCollection();
                    course.FetchAttributes.Add(new PriteTra.Expression.Path(REHAB_COURSE.silEventRehabilitationCard,EVENT_REHABILITATION_CARD.silFirstPhaseRehabilitation));
                    course.Fetch(false);
                    if (course.EventRehabilitationCard.FirstPhaseRehabilitation != null)
                    {
                        PriteTra.Processes.UI.OpenFormProcess.Run(course.EventRehabilitationCard, true, "OpenFromRehabRegistry", true);
                    }
                }
            }
        }
        MainGridPanel.Cells[e.RowIndex, e.ColIndex].Row.Selected = true;
    }

    /// <summary>
    /// Builds a phase 2 course with a planned hospitalization referral in a clone of the registry.
    /// Referral fields come from the examination, and linked objects are brought into the clone's
    /// apartment with GetTheSame. The clone is merged back only when the referral form returns a
    /// referral.
    /// </summary>
    private void Phase2RehabilitationButton_Click(object sender, EventArgs e)
    {
        if (PhasesRehabilitationCreate())
        {
            var registry = (REHAB_REGISTRY)RehabRegistry.Clone();
            var course = (REHAB_COURSE)registry.RehabCourses.AddNewChild();

            HOSPITALIZATION_REFERRAL referral = (HOSPITALIZATION_REFERRAL)registry.Apartment.GetInstance("AKUZ.HOSPITALIZATION_REFERRAL", true);
            referral.PatientBase = registry.Patient;
            referral.ReferralDate.Value = examination.ExaminationDate.Value;
            referral.PostingDate.Value = examination.ExaminationDate.Value;
            referral.AmbulanceCard = examination.AmbulanceEvent.AmbulanceCard.GetTheSame(registry.Apartment);
            referral.AmbulanceEvent = examination.AmbulanceEvent.GetTheSame(registry.Apartment);
            referral.Post = examination.Post.GetTheSame(registry.Apartment);

            referral.MkbCode.Value = examination.Mkb.Value;
            referral.Diagnosis.Value = examination.Diagnosis.Value;
            referral.HospitalizationType = PriteTra.UI.Common.UIHelper.GetComponent<EnumHolder>(this, PriteTra.Entities.BaseEnumHolder.Key)
                            ["HospitalizationType", (int)HOSPITALIZATION_REFERRAL.HospitalizationType_.PLANNED,registry.Apartment];


            // As in the phase 3 handler, LpuMain is assigned with GetTheSame into the clone's
            // apartment.
            course.LpuMain = examination.AmbulanceEvent.AmbulanceCard.CardLpu.GetTheSame(registry.Apartment);
            course.Referral = referral;
            course.CourseOpeningDate.Value = examination.ExaminationDate.Value;
            course.RehabilitationPhase.Value = (byte)REHAB_COURSE._RehabilitationPhase._2;

            string contextName = "HospitalRefferalNewRehabFilter";
            // Count includes the course just added, so it is 1 only when the registry had no
            // courses before. Such a first course gets NeedConsiliumSign and the
            // "HospitalRefferalNewRehab" context.
            if (registry.RehabCourses.Count == 1)
            {
                referral.NeedConsiliumSign.Value = true;
                contextName = "HospitalRefferalNewRehab";
            }


            referral = PriteTra.Processes.UI.OpenFormProcess.Run(referral, true, contextName, owner: this) as HOSPITALIZATION_REFERRAL;
            if (referral != null)
            {
                RehabRegistry.MergeFrom(registry);
                SetDirty();
                FillNetGrid();
                RefreshData();
            }
        }
    }

    /// <summary>
    /// Builds a phase 3 course with an REK referral in a clone of the registry, copying the same
    /// examination fields as the phase 2 handler but setting no hospitalization type.
    /// </summary>
    private void Phase3RehabilitationButton_Click(object sender, EventArgs e)
    {
        if (PhasesRehabilitationCreate())
        {
            var registry = (REHAB_REGISTRY)RehabRegistry.Clone();
            var course = (REHAB_COURSE)registry.RehabCourses.AddNewChild();

            REK_REFFERAL referral = (REK_REFFERAL)registry.Apartment.GetInstance("AKUZ.REK_REFFERAL", true);
            // A copy of the examination is added to the clone's apartment alongside the new
            // referral.
            registry.Apartment.Add(examination.GetTheSame(registry.Apartment));
            referral.PatientBase = registry.Patient;
            referral.ReferralDate.Value = examination.ExaminationDate.Value;
            referral.PostingDate.Value = examination.ExaminationDate.Value;
            referral.AmbulanceCard = examination.AmbulanceEvent.AmbulanceCard.GetTheSame(registry.Apartment);
            referral.AmbulanceEvent = examination.AmbulanceEvent.GetTheSame(registry.Apartment);
            referral.Post = examination.Post.GetTheSame(registry.Apartment);
            referral.MkbCode.Value = examination.Mkb.Value;
            referral.Diagnosis.Value = examination.Diagnosis.Value;

            course.LpuMain = examination.AmbulanceEvent.AmbulanceCard.CardLpu.GetTheSame(registry.Apartment);
            course.Referral = referral;
            course.CourseOpeningDate.Value = examination.ExaminationDate.Value;
            course.RehabilitationPhase.Value = (byte)REHAB_COURSE._RehabilitationPhase._3;

            String contextName = "HospitalRefferalNewRehabFilter";
            // Create is used instead of Run so that ExaminationId can be set on the process before
            // it starts.
            var process = PriteTra.Processes.UI.OpenFormProcess.Create(referral, true, contextName, owner: this, path: new PriteTra.Expression.Path( REHAB_REGISTRY.sicRehabCourses, REHAB_COURSE.sipReferral ));
            if (examination != null)
            {
                process.SetDataValue("ExaminationId", examination.MedicalRecordID.Value);
            }
            // Run returns results keyed by process; a null entry for this process means nothing is
            // merged.
            var res = process.Run()[process];
            if (res != null)
            {
                RehabRegistry.MergeFrom(registry);
                SetDirty();
                FillNetGrid();
                RefreshData();
            }
        }
    }

    /// <summary>
    /// Returns false with a message when there is no examination. Otherwise it flags an unclosed
    /// course and asks the user whether to continue. A course counts as unclosed if it has a result
    /// file without EndDate, or an event card without CloseDate.
    /// </summary>
    private bool PhasesRehabilitationCreate()
    {
        if (examination == null)
        {
            System.Windows.Forms.MessageBox.Show("Для создания направления вначале необходимо провести медицинский осмотр", "Информация");
            return false;
        }
        bool isNotClosed = false;
        foreach (REHAB_COURSE course in RehabRegistry.RehabCourses)
        {
            foreach (REHAB_FILE f in course.RehabFiles)
            {
                if (f.isResult.Value && f.EndDate.IsNull)
                {
                    isNotClosed = true;
                    // This break leaves only the file loop; the outer loop ends early only through
                    // the card check below, and isNotClosed stays true once set.
                    break;
                }
            }
            if (course.EventRehabilitationCard != null && course.EventRehabilitationCard.EventBase.CloseDate.IsNull)
            {
                isNotClosed = true;
                break;

            }
        }
        if (isNotClosed)
        {
            if (System.Windows.Forms.MessageBox.Show("У данного пациента есть незакрытый реабилитационный курс. Создать новый?",
                                            "Новый реабилитационный курс",
                                            System.Windows.Forms.MessageBoxButtons.YesNo,
                                            System.Windows.Forms.MessageBoxIcon.Asterisk) != System.Windows.Forms.DialogResult.Yes)
                return false;                
        }
        return true;
    }

    /// <summary>
    /// Disposes the designer container before the base form disposes itself.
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
    /// Designer layout. The four bound boxes start ForceReadOnly, and RefreshData lifts this only
    /// for the deregister date. This method also wires the list view's OnAdd and DoubleClick
    /// handlers and the grid's CellClick, CellEllipsisButtonClick and DoubleClick handlers.
    /// </summary>
    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      this.DeregisterDateLabel = new System.Windows.Forms.Label();
      this.RegisterPostLabel = new System.Windows.Forms.Label();
      this.RegisterDateLabel = new System.Windows.Forms.Label();
      this.DeregisterPostLabel = new System.Windows.Forms.Label();
      this.RehabCoursesLabel = new System.Windows.Forms.Label();
      this.DeregisterDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
      this.RegisterPostVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
      this.RegisterDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
      this.DeregisterPostVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
      this.groupBox1 = new System.Windows.Forms.GroupBox();
      this.Phase3RehabilitationButton = new System.Windows.Forms.Button();
      this.Phase2RehabilitationButton = new System.Windows.Forms.Button();
      this.IncludeReasonlinkLabel = new System.Windows.Forms.LinkLabel();
      this.groupBox2 = new System.Windows.Forms.GroupBox();
      this.ExcludeReasonlinkLabel = new System.Windows.Forms.LinkLabel();
      this.label1 = new System.Windows.Forms.Label();
      this.RehabFileListView = new PriteTra.UI.DbcListView();
      this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
      this.columnHeader7 = new System.Windows.Forms.ColumnHeader();
      this.columnHeader9 = new System.Windows.Forms.ColumnHeader();
      this.panel = new System.Windows.Forms.Panel();
      this.MainGridPanel = new VCLib.WinForms.Controls.NetGrid.iGrid();
      ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.helpProvider)).BeginInit();
      this.groupBox1.SuspendLayout();
      this.groupBox2.SuspendLayout();
      this.panel.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.MainGridPanel)).BeginInit();
      this.SuspendLayout();
      // 
      // DeregisterDateLabel
      // 
      this.DeregisterDateLabel.AutoSize = true;
      this.DeregisterDateLabel.Location = new System.Drawing.Point(8, 15);
      this.DeregisterDateLabel.Name = "DeregisterDateLabel";
      this.DeregisterDateLabel.Size = new System.Drawing.Size(164, 13);
      this.DeregisterDateLabel.TabIndex = 2;
      this.DeregisterDateLabel.Text = "Дата исключения из регистра:";
      // 
      // RegisterPostLabel
      // 
      this.RegisterPostLabel.AutoSize = true;
      this.RegisterPostLabel.Location = new System.Drawing.Point(8, 41);
      this.RegisterPostLabel.Name = "RegisterPostLabel";
      this.RegisterPostLabel.Size = new System.Drawing.Size(126, 13);
      this.RegisterPostLabel.TabIndex = 6;
      this.RegisterPostLabel.Text = "Включивший в регистр:";
      // 
      // RegisterDateLabel
      // 
      this.RegisterDateLabel.AutoSize = true;
      this.RegisterDateLabel.Location = new System.Drawing.Point(8, 15);
      this.RegisterDateLabel.Name = "RegisterDateLabel";
      this.RegisterDateLabel.Size = new System.Drawing.Size(146, 13);
      this.RegisterDateLabel.TabIndex = 8;
      this.RegisterDateLabel.Text = "Дата включения в регистр:";
      // 
      // DeregisterPostLabel
      // 
      this.DeregisterPostLabel.AutoSize = true;
      this.DeregisterPostLabel.Location = new System.Drawing.Point(8, 42);
      this.DeregisterPostLabel.Name = "DeregisterPostLabel";
      this.DeregisterPostLabel.Size = new System.Drawing.Size(145, 13);
      this.DeregisterPostLabel.TabIndex = 10;
      this.DeregisterPostLabel.Text = "Исключивший из регистра:";
      // 
      // RehabCoursesLabel
      // 
      this.RehabCoursesLabel.AutoSize = true;
      this.RehabCoursesLabel.Location = new System.Drawing.Point(4, 95);
      this.RehabCoursesLabel.Name = "RehabCoursesLabel";
      this.RehabCoursesLabel.Size = new System.Drawing.Size(116, 13);
      this.RehabCoursesLabel.TabIndex = 14;
      this.RehabCoursesLabel.Text = "Курсы реабилитации:";
      // 
      // DeregisterDateVCLibDateBox
      // 
      this.DeregisterDateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.DeregisterDateVCLibDateBox.EditTextInShortDateFromat = true;
      this.DeregisterDateVCLibDateBox.ForceReadOnly = true;
      this.DeregisterDateVCLibDateBox.Location = new System.Drawing.Point(216, 15);
      this.DeregisterDateVCLibDateBox.Name = "DeregisterDateVCLibDateBox";
      this.DeregisterDateVCLibDateBox.Size = new System.Drawing.Size(120, 20);
      this.DeregisterDateVCLibDateBox.TabIndex = 0;
      // 
      // RegisterPostVCLibLinkBox
      // 
      this.RegisterPostVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.RegisterPostVCLibLinkBox.EnteredText = "";
      this.RegisterPostVCLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
      this.RegisterPostVCLibLinkBox.ForceReadOnly = true;
      this.RegisterPostVCLibLinkBox.Location = new System.Drawing.Point(215, 41);
      this.RegisterPostVCLibLinkBox.Name = "RegisterPostVCLibLinkBox";
      this.RegisterPostVCLibLinkBox.Size = new System.Drawing.Size(357, 20);
      this.RegisterPostVCLibLinkBox.TabIndex = 2;
      // 
      // RegisterDateVCLibDateBox
      // 
      this.RegisterDateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.RegisterDateVCLibDateBox.EditTextInShortDateFromat = true;
      this.RegisterDateVCLibDateBox.ForceReadOnly = true;
      this.RegisterDateVCLibDateBox.Location = new System.Drawing.Point(216, 15);
      this.RegisterDateVCLibDateBox.Name = "RegisterDateVCLibDateBox";
      this.RegisterDateVCLibDateBox.Size = new System.Drawing.Size(125, 20);
      this.RegisterDateVCLibDateBox.TabIndex = 0;
      // 
      // DeregisterPostVCLibLinkBox
      // 
      this.DeregisterPostVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.DeregisterPostVCLibLinkBox.EnteredText = "";
      this.DeregisterPostVCLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
      this.DeregisterPostVCLibLinkBox.ForceReadOnly = true;
      this.DeregisterPostVCLibLinkBox.Location = new System.Drawing.Point(216, 42);
      this.DeregisterPostVCLibLinkBox.Name = "DeregisterPostVCLibLinkBox";
      this.DeregisterPostVCLibLinkBox.Size = new System.Drawing.Size(357, 20);
      this.DeregisterPostVCLibLinkBox.TabIndex = 1;
      // 
      // groupBox1
      // 
      this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.groupBox1.Controls.Add(this.Phase3RehabilitationButton);
      this.groupBox1.Controls.Add(this.Phase2RehabilitationButton);
      this.groupBox1.Controls.Add(this.IncludeReasonlinkLabel);
      this.groupBox1.Controls.Add(this.RegisterDateVCLibDateBox);
      this.groupBox1.Controls.Add(this.RegisterDateLabel);
      this.groupBox1.Controls.Add(this.RegisterPostVCLibLinkBox);
      this.groupBox1.Controls.Add(this.RegisterPostLabel);
      this.groupBox1.Location = new System.Drawing.Point(4, -3);
      this.groupBox1.Name = "groupBox1";
      this.groupBox1.Size = new System.Drawing.Size(774, 95);
      this.groupBox1.TabIndex = 16;
      this.groupBox1.TabStop = false;
      // 
      // Phase3RehabilitationButton
      // 
      this.Phase3RehabilitationButton.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
      this.Phase3RehabilitationButton.Location = new System.Drawing.Point(393, 67);
      this.Phase3RehabilitationButton.Name = "Phase3RehabilitationButton";
      this.Phase3RehabilitationButton.Size = new System.Drawing.Size(375, 23);
      this.Phase3RehabilitationButton.TabIndex = 25;
      this.Phase3RehabilitationButton.Text = "Направить на 3 этап реабилитации";
      this.Phase3RehabilitationButton.UseVisualStyleBackColor = true;
      this.Phase3RehabilitationButton.Click += new System.EventHandler(this.Phase3RehabilitationButton_Click);
      // 
      // Phase2RehabilitationButton
      // 
      this.Phase2RehabilitationButton.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
      this.Phase2RehabilitationButton.Location = new System.Drawing.Point(6, 67);
      this.Phase2RehabilitationButton.Name = "Phase2RehabilitationButton";
      this.Phase2RehabilitationButton.Size = new System.Drawing.Size(375, 23);
      this.Phase2RehabilitationButton.TabIndex = 24;
      this.Phase2RehabilitationButton.Text = "Направить на 2 этап реабилитации";
      this.Phase2RehabilitationButton.UseVisualStyleBackColor = true;
      this.Phase2RehabilitationButton.Click += new System.EventHandler(this.Phase2RehabilitationButton_Click);
      // 
      // IncludeReasonlinkLabel
      // 
      this.IncludeReasonlinkLabel.AutoSize = true;
      this.IncludeReasonlinkLabel.Location = new System.Drawing.Point(412, 22);
      this.IncludeReasonlinkLabel.Name = "IncludeReasonlinkLabel";
      this.IncludeReasonlinkLabel.Size = new System.Drawing.Size(160, 13);
      this.IncludeReasonlinkLabel.TabIndex = 1;
      this.IncludeReasonlinkLabel.TabStop = true;
      this.IncludeReasonlinkLabel.Text = "Причина включения в регистр";
      this.IncludeReasonlinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.IncludeReasonlinkLabel_LinkClicked);
      // 
      // groupBox2
      // 
      this.groupBox2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.groupBox2.Controls.Add(this.ExcludeReasonlinkLabel);
      this.groupBox2.Controls.Add(this.DeregisterDateLabel);
      this.groupBox2.Controls.Add(this.DeregisterDateVCLibDateBox);
      this.groupBox2.Controls.Add(this.DeregisterPostVCLibLinkBox);
      this.groupBox2.Controls.Add(this.DeregisterPostLabel);
      this.groupBox2.Location = new System.Drawing.Point(3, 390);
      this.groupBox2.Name = "groupBox2";
      this.groupBox2.Size = new System.Drawing.Size(775, 72);
      this.groupBox2.TabIndex = 17;
      this.groupBox2.TabStop = false;
      // 
      // ExcludeReasonlinkLabel
      // 
      this.ExcludeReasonlinkLabel.AutoSize = true;
      this.ExcludeReasonlinkLabel.Location = new System.Drawing.Point(395, 22);
      this.ExcludeReasonlinkLabel.Name = "ExcludeReasonlinkLabel";
      this.ExcludeReasonlinkLabel.Size = new System.Drawing.Size(178, 13);
      this.ExcludeReasonlinkLabel.TabIndex = 2;
      this.ExcludeReasonlinkLabel.TabStop = true;
      this.ExcludeReasonlinkLabel.Text = "Причина исключения из регистра";
      this.ExcludeReasonlinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.ExcludeReasonlinkLabel_LinkClicked);
      // 
      // label1
      // 
      this.label1.AutoSize = true;
      this.label1.Location = new System.Drawing.Point(4, 251);
      this.label1.Name = "label1";
      this.label1.Size = new System.Drawing.Size(151, 13);
      this.label1.TabIndex = 14;
      this.label1.Text = "Прикрепленные документы:";
      // 
      // RehabFileListView
      // 
      this.RehabFileListView.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.RehabFileListView.CanOpenObjects = false;
      this.RehabFileListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader2,
            this.columnHeader7,
            this.columnHeader9});
      this.RehabFileListView.FullRowSelect = true;
      this.RehabFileListView.GridLines = true;
      this.RehabFileListView.HideSelection = false;
      this.RehabFileListView.Location = new System.Drawing.Point(7, 269);
      this.RehabFileListView.MultiSelect = false;
      this.RehabFileListView.Name = "RehabFileListView";
      this.RehabFileListView.SelectedObject = null;
      this.RehabFileListView.ShowItemToolTips = true;
      this.RehabFileListView.Size = new System.Drawing.Size(771, 121);
      this.RehabFileListView.StyleType = null;
      this.RehabFileListView.TabIndex = 1;
      this.RehabFileListView.UseCompatibleStateImageBehavior = false;
      this.RehabFileListView.View = System.Windows.Forms.View.Details;
      this.RehabFileListView.ViewFilter = null;
      this.RehabFileListView.OnAdd += new PriteTra.UI.DbcListViewCancelEventHandler(this.RehabFileListView_OnAdd);
      this.RehabFileListView.DoubleClick += new System.EventHandler(this.RehabFileListView_DoubleClick);
      // 
      // columnHeader2
      // 
      this.columnHeader2.Text = "Имя файла";
      this.columnHeader2.Width = 150;
      // 
      // columnHeader7
      // 
      this.columnHeader7.Text = "Описание";
      this.columnHeader7.Width = 450;
      // 
      // columnHeader9
      // 
      this.columnHeader9.Text = "Дата создания";
      this.columnHeader9.Width = 120;
      // 
      // panel
      // 
      this.panel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.panel.Controls.Add(this.MainGridPanel);
      this.panel.Location = new System.Drawing.Point(7, 111);
      this.panel.Name = "panel";
      this.panel.Size = new System.Drawing.Size(771, 132);
      this.panel.TabIndex = 18;
      // 
      // MainGridPanel
      // 
      this.MainGridPanel.Appearance = VCLib.WinForms.Controls.NetGrid.iGControlPaintAppearance.Flat;
      this.MainGridPanel.BorderStyle = VCLib.WinForms.Controls.NetGrid.iGBorderStyle.System;
      this.MainGridPanel.Dock = System.Windows.Forms.DockStyle.Fill;
      this.MainGridPanel.EllipsisButtonGlyph = global::AKUZ.Client.Properties.Resources.dots_16;
      this.MainGridPanel.FocusRect = false;
      this.MainGridPanel.IndicatorColumnIndex = -1;
      this.MainGridPanel.Location = new System.Drawing.Point(0, 0);
      this.MainGridPanel.Name = "MainGridPanel";
      this.MainGridPanel.RowMode = true;
      this.MainGridPanel.RowSelectionInCellMode = VCLib.WinForms.Controls.NetGrid.iGRowSelectionInCellModeTypes.SingleCell;
      this.MainGridPanel.ScaleValue = 10;
      this.MainGridPanel.Size = new System.Drawing.Size(771, 132);
      this.MainGridPanel.TabIndex = 24;
      this.MainGridPanel.CellClick += new VCLib.WinForms.Controls.NetGrid.iGCellClickEventHandler(this.MainGridPanel_CellClick);
      this.MainGridPanel.CellEllipsisButtonClick += new VCLib.WinForms.Controls.NetGrid.iGEllipsisButtonClickEventHandler(this.NetGrid_CellEllipsisButtonClick);
      this.MainGridPanel.DoubleClick += new System.EventHandler(this.NetGrid_DoubleClick);
      // 
      // RehabRegistryForm
      // 
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
      this.Controls.Add(this.panel);
      this.Controls.Add(this.RehabFileListView);
      this.Controls.Add(this.groupBox2);
      this.Controls.Add(this.label1);
      this.Controls.Add(this.groupBox1);
      this.Controls.Add(this.RehabCoursesLabel);
      this.FetchMode = PriteTra.UI.FetchMode.Default;
      this.MinimumSize = new System.Drawing.Size(784, 445);
      this.Name = "RehabRegistryForm";
      this.Size = new System.Drawing.Size(784, 467);
      ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.helpProvider)).EndInit();
      this.groupBox1.ResumeLayout(false);
      this.groupBox1.PerformLayout();
      this.groupBox2.ResumeLayout(false);
      this.groupBox2.PerformLayout();
      this.panel.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.MainGridPanel)).EndInit();
      this.ResumeLayout(false);
      this.PerformLayout();
    }

    }
}
