/*
 * Edits one dispensary-observation record (DISPANSERISATION_INIT) for a patient: its opening data,
 * an optional closing record reached through silDispanserisationEnd, and child lists of diagnosis
 * movements, attendance entries, events and concomitant diseases. CustomInitControls binds each
 * control to a data path, and GetRequiredAttributes lists the extra paths that the bindings and
 * the logic read. RefreshData then sets read-only and visibility state from three things: whether
 * a closing record exists, whether the record is new, and the form's Context. After that it hands
 * over to the base refresh. Edits to the MKB code, start date, group or movement list update
 * derived fields and refresh the labels that show them. New child rows are created under a cloned
 * record and edited through a separate form process, and IsValid adds save checks on top of the
 * base validation.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using System.Drawing;

using VCLib.Diagnostics;
using PriteTra.Client;
using PriteTra.UI;
using PriteTra.Common;
using PriteTra.Diagnostics.Performance;
using PriteTra.Diagnostics.Trace;
using PriteTra.Entities;
using PriteTra.Data;
using PriteTra.Expression;
using PriteTra.Report;
using AKUZ.Entities;
using VCLib.Common;
using PriteTra.Client.Attendance;
using AKUZ.Common;
using PriteTra.Fields;
using VCLib.SDProcessing;
using VCLib.Client;
using VCLib.Entities;
using VCLib.Extensions.BaseObject;
using VCLib.Exceptions;
using PriteTra.UI.Common;
using PriteTra.Processes;
using VCLib.Expressions;

namespace AKUZ.Client
{
    /// <summary>
    /// Form bound to a DISPANSERISATION_INIT object; Connect, DataObjectAtPath, DoSave, SetDirty,
    /// _IsDirty and Context used below are inherited members, not declared here.
    /// </summary>
    public class PatientDispanserisationForm:AKUZDataForm
	{
		/// <summary>
		/// Post of the current user, resolved on the first RefreshData from the selected ARM's
		/// CurrentPost attribute or else from LocalConfiguration.CurrentPost; it stays null when
		/// neither yields one.
		/// </summary>
		Entities.POST currentPost = null;
        /// <summary>
        /// Classification of currentPost against the record's author and attending posts, computed
        /// once in RefreshData.
        /// </summary>
        PostType postType;
        enum PostType { NonePost, AuthorPost, AttendingPost, AnotherPost };
		/// <summary>
		/// True until the first RefreshData has resolved currentPost and postType; later refreshes
		/// skip that block, so it runs once per form instance.
		/// </summary>
		bool firstReferesh = true;

		public PatientDispanserisationForm()
		{
			InitializeComponent();			
		}
        /// <summary>
        /// Typed view of the bound object; the cast throws if DataObjectAtPath holds another type,
        /// and a null passes through as null.
        /// </summary>
        private AKUZ.Entities.DISPANSERISATION_INIT DispanserisationInit
        {
            get
            {
                return  (AKUZ.Entities.DISPANSERISATION_INIT)DataObjectAtPath;
            }
        }

        protected override void CustomInitControls()
        {
            // Patient name, birthday and sex are reached from the record through its ambulance
            // card, so these labels show related objects rather than attributes of the record
            // itself.
            PatientLabel.SetDataPath(new PriteTra.Expression.Path(
                AKUZ.Entities.AMBULANCE_CARD_RECORD.sipAmbulanceCard,
                AKUZ.Entities.AMBULANCE_CARD.sipPatient,
                AKUZ.Entities.PATIENT.siacFIO));            
            // Each binding in this method sets the data path and any fetch, list or date options
            // before Connect is called for that control.
            this.Connect(PatientLabel);

            AgeLabel.SetDataPath(new PriteTra.Expression.Path(
                AKUZ.Entities.AMBULANCE_CARD_RECORD.sipAmbulanceCard,
                AKUZ.Entities.AMBULANCE_CARD.sipPatient,
                AKUZ.Entities.PATIENT.siaBirthday));
            this.Connect(AgeLabel);

            SexLabel.SetDataPath(new PriteTra.Expression.Path(
                AKUZ.Entities.AMBULANCE_CARD_RECORD.sipAmbulanceCard,
                AKUZ.Entities.AMBULANCE_CARD.sipPatient,
                AKUZ.Entities.PATIENT.sipSex, 
                PriteTra.Common.BaseObject.SSDisplayName));
            this.Connect(SexLabel);

            StatusComboBox.SetDataPath(AKUZ.Entities.DISPANSERISATION_INIT.sichStatus);
            this.Connect(StatusComboBox);

            CurrentDGroupLabel.SetDataPath(new PriteTra.Expression.Path(
                AKUZ.Entities.DISPANSERISATION_INIT.sipCurrentCheckUpGroup,
                ENUMS.siaName));
            // DefaultText supplies the 'not set' text for a record without a current group;
            // DispMkbGroupLinkLabel below does the same for a missing disease group.
            CurrentDGroupLabel.DefaultText = "Не установлена";
            this.Connect(CurrentDGroupLabel);

            // CurrentMkb and CurrentDiagnosis show derived current values; the edit handlers below
            // refresh them explicitly after changes that can alter them.
            CurrentMkb.SetDataPath(new PriteTra.Expression.Path(
                AKUZ.Entities.DISPANSERISATION_INIT.siaCurrentMkb));
            this.Connect(CurrentMkb);

            CurrentDiagnosis.SetDataPath(new PriteTra.Expression.Path(
                AKUZ.Entities.DISPANSERISATION_INIT.siaCurrentDiagnosis));
            this.Connect(CurrentDiagnosis);

            DispMkbGroupLinkLabel.SetDataPath(new PriteTra.Expression.Path(
                AKUZ.Entities.DISPANSERISATION_INIT.sipDispMkbGroup, 
                AKUZ.Entities.DISP_MKB_GROUP.siaName));
            DispMkbGroupLinkLabel.DefaultText = "Не установлена";
            this.Connect(DispMkbGroupLinkLabel);


            // Begin date binds to the record's own posting date, an AMBULANCE_CARD_RECORD
            // attribute, which recalcCurrentGroup uses as the cut-off for movements.
            DateBeginDateBox.SetDataPath(new PriteTra.Expression.Path(
                AKUZ.Entities.AMBULANCE_CARD_RECORD.siaPostingDate));
            this.Connect(DateBeginDateBox);
          
            CheckUpGroupComboBox.SetDataPath(new PriteTra.Expression.Path(AKUZ.Entities.DISPANSERISATION_INIT.sipCheckUpGroup));
            this.Connect(CheckUpGroupComboBox);

            CheckUpStatusBeginComboBox.SetDataPath(new PriteTra.Expression.Path(AKUZ.Entities.DISPANSERISATION_INIT.sipCheckUpStatusBegin));
            this.Connect(CheckUpStatusBeginComboBox);

            LpuMain1LinkBox.SetDataPath(new PriteTra.Expression.Path(AKUZ.Entities.DISPANSERISATION_INIT.sipLpuMain));
            this.Connect(LpuMain1LinkBox);

            MkbLinkBox.SetDataPath(new PriteTra.Expression.Path(AKUZ.Entities.DISPANSERISATION_INIT.siaMkb));
            // FetchAttributes also loads the MKB name, which MkbLinkBox_OnEdited copies into the
            // diagnosis text.
            MkbLinkBox.FetchAttributes = new PriteTra.Expression.PathsCollection(new PriteTra.Expression.Path(AKUZ.Entities.MKB.siaName));
            this.Connect(MkbLinkBox);

            MkbTextBox.SetDataPath(new PriteTra.Expression.Path(AKUZ.Entities.DISPANSERISATION_INIT.siaDiagnosis));
            this.Connect(MkbTextBox);

            // The author post binds through a MEDICAL_RECORD attribute and fetches the speciality
            // name along with it.
            Post1LinkBox.SetDataPath(new PriteTra.Expression.Path(AKUZ.Entities.MEDICAL_RECORD.sipPost));
            Post1LinkBox.FetchAttributes = new PriteTra.Expression.PathsCollection(new PriteTra.Expression.Path(AKUZ.Entities.RESOURCE.sipSpeciality, SPECIALITY.siaName));
            
            this.Connect(Post1LinkBox);

            // Every closing control goes through silDispanserisationEnd, so it has an object to
            // edit only after linkLabel1_LinkClicked creates the closing record; RefreshData keeps
            // these controls read-only while that record is null.
            CheckUpGroupComboBox1.SetDataPath(new PriteTra.Expression.Path(AKUZ.Entities.DISPANSERISATION_INIT.silDispanserisationEnd, AKUZ.Entities.DISPANSERISATION_END.sipCheckUpGroup));
            this.Connect(CheckUpGroupComboBox1);

            MkbLinkBox1.SetDataPath(new PriteTra.Expression.Path(AKUZ.Entities.DISPANSERISATION_INIT.silDispanserisationEnd, AKUZ.Entities.DISPANSERISATION_END.siaMkb));
            MkbLinkBox1.FetchAttributes = new PriteTra.Expression.PathsCollection(new PriteTra.Expression.Path(AKUZ.Entities.MKB.siaName));
            this.Connect(MkbLinkBox1);

            MkbTextBox1.SetDataPath(new PriteTra.Expression.Path(AKUZ.Entities.DISPANSERISATION_INIT.silDispanserisationEnd, AKUZ.Entities.DISPANSERISATION_END.siaDiagnosis));
            this.Connect(MkbTextBox1);

            DateEndDateBox.SetDataPath(new PriteTra.Expression.Path(AKUZ.Entities.DISPANSERISATION_INIT.silDispanserisationEnd, AKUZ.Entities.AMBULANCE_CARD_RECORD.siaPostingDate));
            this.Connect(DateEndDateBox);

            CheckUpStatusEndComboBox.SetDataPath(new PriteTra.Expression.Path(AKUZ.Entities.DISPANSERISATION_INIT.silDispanserisationEnd, AKUZ.Entities.DISPANSERISATION_END.sipCheckUpStatusEnd));
            // Auto-fill and choice mode are switched off because the list is filled by hand below
            // with a fixed subset of CheckUpStatusEnd values.
            CheckUpStatusEndComboBox.EnumAutoFillMode = false;
            CheckUpStatusEndComboBox.ChoiceAttributeMode = false;

            // EnumHolder is fetched from the form's components and indexed by enum name and
            // numeric key.
            var enumHolder = UIHelper.GetComponent<EnumHolder>(this, EnumHolder.Key);
            var list = new List<object>();

            // Keys 31 through 39 and then 0 are looked up in this order, and only entries whose
            // Active flag is true are kept, so inactive values never reach the drop-down while the
            // order of the rest is preserved.
            foreach (ENUMS item in new List<object> { 
                                                       enumHolder["CheckUpStatusEnd", 31],
                                                       enumHolder["CheckUpStatusEnd", 32],
                                                       enumHolder["CheckUpStatusEnd", 33],
                                                       enumHolder["CheckUpStatusEnd", 34],
                                                       enumHolder["CheckUpStatusEnd", 35],
                                                       enumHolder["CheckUpStatusEnd", 36],
                                                       enumHolder["CheckUpStatusEnd", 37],
                                                       enumHolder["CheckUpStatusEnd", 38],
                                                       enumHolder["CheckUpStatusEnd", 39],
                                                       enumHolder["CheckUpStatusEnd", 0]
            })
            {
                if (item.Active.Value)
                    list.Add(item);
            }


            CheckUpStatusEndComboBox.FillComboBoxWithBaseObjects(list);
            this.Connect(CheckUpStatusEndComboBox);

            LpuMain2LinkBox.SetDataPath(new PriteTra.Expression.Path(AKUZ.Entities.DISPANSERISATION_INIT.silDispanserisationEnd, AKUZ.Entities.DISPANSERISATION_END.sipLpuMain));
            this.Connect(LpuMain2LinkBox);

            Post2LinkBox.SetDataPath(new PriteTra.Expression.Path(AKUZ.Entities.DISPANSERISATION_INIT.silDispanserisationEnd, AKUZ.Entities.MEDICAL_RECORD.sipPost));
            Post2LinkBox.FetchAttributes = new PriteTra.Expression.PathsCollection(new PriteTra.Expression.Path(AKUZ.Entities.RESOURCE.sipSpeciality, SPECIALITY.siaName));
            // The closing post picker gets the closing posting date as its date attribute, the
            // same silDispanserisationEnd prefix the other closing fields use.
            Post2LinkBox.DateAttribute = new PriteTra.Expression.Path(AKUZ.Entities.DISPANSERISATION_INIT.silDispanserisationEnd, AKUZ.Entities.AMBULANCE_CARD_RECORD.siaPostingDate);
            this.Connect(Post2LinkBox);


            // Each list view receives a column path list in the same order as its designer column
            // headers; for movements that is date, MKB, group movement text and the doctor's
            // display name.
            DispanserisationMovenmentvenListView.SetDataPath(new PriteTra.Expression.Path(AKUZ.Entities.DISPANSERISATION_INIT.sicDispanserisationMovenments));
            var list0 = new PathsList();
            list0.Add(new Path(AKUZ.Entities.DISPANSERISATION_MOVENMENT.siaDateEditing));
            list0.Add(new Path(AKUZ.Entities.DISPANSERISATION_MOVENMENT.siaMkb));
            list0.Add(new Path(AKUZ.Entities.DISPANSERISATION_MOVENMENT.siaDGroupMovText));
            list0.Add(new Path(AKUZ.Entities.MEDICAL_RECORD.sipPost, PriteTra.Common.BaseObject.SSDisplayName));
            DispanserisationMovenmentvenListView.Attributes = list0;
            // The sorter orders rows by one date attribute; movements and events pass false to
            // OrderBy and the attendance list passes true.
            DispanserisationMovenmentvenListView.ListViewItemSorter = new PriteTra.UI.VCLibListViewComparer(new OrderBy(AKUZ.Entities.DISPANSERISATION_MOVENMENT.siaDateEditing, false));
            this.Connect(DispanserisationMovenmentvenListView);


            DispanserisationPresenceListView.SetDataPath(new PriteTra.Expression.Path(AKUZ.Entities.DISPANSERISATION_INIT.sicDispanserisationPresences));
            var list1 = new PathsList();
            list1.Add(new Path(AKUZ.Entities.DISPANSERISATION_PRESENCE.siaAppointmentDate));
            list1.Add(new Path(AKUZ.Entities.DISPANSERISATION_PRESENCE.siaPresenceDate));
            list1.Add(new Path(AKUZ.Entities.DISPANSERISATION_PRESENCE.siaEntryStatus));
            DispanserisationPresenceListView.Attributes = list1;
            DispanserisationPresenceListView.ListViewItemSorter = new PriteTra.UI.VCLibListViewComparer(new OrderBy(AKUZ.Entities.DISPANSERISATION_PRESENCE.siaAppointmentDate, true));
            this.Connect(DispanserisationPresenceListView);

            DispanserisationEventsListView.SetDataPath(new PriteTra.Expression.Path(AKUZ.Entities.DISPANSERISATION_INIT.sicDispanserisationEventss));
            var list2 = new PathsList();
            list2.Add(new Path(AKUZ.Entities.DISPANSERISATION_EVENTS.sichEventsType));
            list2.Add(new Path(AKUZ.Entities.DISPANSERISATION_EVENTS.siaDataBegin));
            list2.Add(new Path(AKUZ.Entities.DISPANSERISATION_EVENTS.siaDateEnd));
            list2.Add(new Path(AKUZ.Entities.MEDICAL_RECORD.sipPost, PriteTra.Common.BaseObject.SSDisplayName));            
            DispanserisationEventsListView.Attributes = list2;
            DispanserisationEventsListView.ListViewItemSorter = new PriteTra.UI.VCLibListViewComparer(new OrderBy(AKUZ.Entities.DISPANSERISATION_EVENTS.siaDataBegin, false));
            this.Connect(DispanserisationEventsListView);

            // The concomitant-disease list takes its add and delete actions from the two link
            // labels; RefreshData disables both links and the list in certain contexts.
            DiagnosisAccompanyingDiseasesDbcListView2.SetDataPath(new PriteTra.Expression.Path(AKUZ.Entities.DISPANSERISATION_INIT.sicConcomitantDiseasess));
            DiagnosisAccompanyingDiseasesDbcListView2.SetAddButton(DiagnosisAccompanyingDiseasesAddLinkLabel);
            DiagnosisAccompanyingDiseasesDbcListView2.SetDelButton(DiagnosisAccompanyingDiseasesDeleteLinkLabel);
            this.Connect(DiagnosisAccompanyingDiseasesDbcListView2);

            DiseaseRevealedDbcComboBoxTbl.SetDataPath(new PriteTra.Expression.Path(AKUZ.Entities.DISPANSERISATION_INIT.sichDiseaseRevealed));
            this.Connect(DiseaseRevealedDbcComboBoxTbl);

            PeriodicityAKUZNumericUpDown.SetDataPath(new PriteTra.Expression.Path(AKUZ.Entities.DISPANSERISATION_INIT.siaPeriodicity));
            this.Connect(PeriodicityAKUZNumericUpDown);
          
            DateDiagnosticDateBox.SetDataPath(new PriteTra.Expression.Path(AKUZ.Entities.DISPANSERISATION_INIT.siaDateDiagnosis));
            this.Connect(DateDiagnosticDateBox);

            AttendingPostLinkBox .SetDataPath(new PriteTra.Expression.Path(AKUZ.Entities.DISPANSERISATION_INIT.sipAttendingPost));
            AttendingPostLinkBox.DateAttribute = new PriteTra.Expression.Path();
            this.Connect(AttendingPostLinkBox);
                        
        }
        /// <summary>
        /// Extends the base list of attributes loaded with the record: the group name shown by
        /// DispMkbGroupLinkLabel; the current group, MKB and diagnosis; each movement's new group,
        /// read by recalcCurrentGroup; the division post behind both the author and attending
        /// posts, which RefreshData compares against; and the closing record, which many checks
        /// test for null.
        /// </summary>
        public override PriteTra.Expression.PathsCollection GetRequiredAttributes(PriteTra.RequiredAttributeContext context)
        {
            var col = base.GetRequiredAttributes(context);
            col.Add(new Path(AKUZ.Entities.DISPANSERISATION_INIT.sipDispMkbGroup, AKUZ.Entities.DISP_MKB_GROUP.siaName));
            col.Add(new Path(AKUZ.Entities.DISPANSERISATION_INIT.sipCurrentCheckUpGroup));
            col.Add(new Path(AKUZ.Entities.DISPANSERISATION_INIT.siaCurrentMkb));
            col.Add(new Path(AKUZ.Entities.DISPANSERISATION_INIT.siaCurrentDiagnosis));
            col.Add(new Path(AKUZ.Entities.DISPANSERISATION_INIT.sicDispanserisationMovenments,
                             AKUZ.Entities.DISPANSERISATION_MOVENMENT.sipNewCheckUpGroup));
            col.Add(new Path(AKUZ.Entities.MEDICAL_RECORD.sipPost,
                             AKUZ.Entities.RESOURCE.sipDivision,
                             AKUZ.Entities.DIVISION.sipPost));
            col.Add(new Path(AKUZ.Entities.DISPANSERISATION_INIT.silDispanserisationEnd));
            col.Add(new Path(AKUZ.Entities.DISPANSERISATION_INIT.sipAttendingPost,
                            AKUZ.Entities.RESOURCE.sipDivision,
                            AKUZ.Entities.DIVISION.sipPost));

            return col;
        }

		/// <summary>
		/// For a record that is still new, the tab at index 1 is removed. Given the designer order
		/// (VisitsMonitoring, DiagnosisChanges, DispanserisationEvents), that is the
		/// diagnosis-changes tab, so reordering the designer tabs changes which page disappears.
		/// </summary>
		protected override void OnLoad(EventArgs e)
		{
			base.OnLoad(e);
            if (DispanserisationInit.IsNew)
                tabControl1.TabPages.RemoveAt(1);
		}
      
        private void BlockForm(Control upperControl)
        {
            bool isBlocked = false;

            switch (postType)
            {
                case PostType.AnotherPost: // ни автор ни лечащий
                    if (upperControl == DispanserisationPresenceListView) // контроль явки может разрешить всем.
                    {
                        isBlocked = false;
                        ((Control)upperControl.Parent).Parent.Enabled = true;
                        ((Control)upperControl.Parent).Enabled = true;
                        ((IDataControlProperties)upperControl).ForceEditable = true;
                    }
                    else
                        if (upperControl == this.PortavitaButton ||
                            upperControl == this.tabControl1)
                    {
                        isBlocked = false;
                        upperControl.Enabled = true;
                    }
                    else
                        isBlocked =  true;
                    break;
                case PostType.AttendingPost: // лечащий
                    if(upperControl == this.DateDiagnosticDateBox ||            
                        upperControl == this.DiseaseRevealedDbcComboBoxTbl || 
                        upperControl == this.CheckUpStatusBeginComboBox ||
                        upperControl == this.LpuMain1LinkBox||
                        upperControl == this.Post1LinkBox ||
                        upperControl == this.PortavitaButton
                        )
                    isBlocked = true;
                    else
                         isBlocked = false;
                    break;
                case PostType.AuthorPost: // автор - рискнем, может все. 
                    isBlocked = false;
                    return;

            }

            if (isBlocked)
            {
                IDataControl dataControl = upperControl as IDataControl;
                if (dataControl != null)
                    dataControl.ForceReadOnly = true;
                else
                    upperControl.Enabled = false;
            }
            foreach (Control c in upperControl.Controls)
                BlockForm(c);
        }

        /// <summary>
        /// Recomputes edit state on every call and only then runs the base refresh. Order matters
        /// because later assignments below override earlier ones for the same controls.
        /// BlokPortavitaButton and SetlinkLabel1Text both run before base.RefreshData.
        /// </summary>
        public override void RefreshData()
        {
            #region define post & privileges
            if (firstReferesh)
            {
                #region legacy code
                
                ARMMainForm arm=ArmExtension.GetSelectedArm();
                // The status label turns red once a closing record exists and black otherwise;
                // because this sits in the first-refresh block, later toggles of the closing
                // record leave the colour as it was.
                if (DispanserisationInit.DispanserisationEnd!=null)                
                        StatusComboBox.ForeColor =System.Drawing.Color.Red;
                    else
                        StatusComboBox.ForeColor=System.Drawing.Color.Black;

                // The post comes from the selected ARM's CurrentPost attribute when there is an
                // ARM and that attribute is set; in every other case
                // LocalConfiguration.CurrentPost is used.
                if (arm != null)
                {

                    AKUZ.Entities.POST post=
                        (Entities.POST)arm.GetArmAttribute("CurrentPost");
                    if(post!=null)
                    {
                        currentPost  =post;
                    }
                    else
                    {
                        currentPost=AKUZ.Entities.LocalConfiguration.CurrentPost;
                    }
                }
                else
                {
                    currentPost =  AKUZ.Entities.LocalConfiguration.CurrentPost;
                }
                #endregion

                // The checks run in order and the first match wins. The order is: currentPost
                // equal to the division post of the author post; then of the attending post; then
                // a missing post or a read-only form; then a direct match with the author post;
                // then with the attending post. Anything else is AnotherPost.
                if (DispanserisationInit.Post != null &&
                    ((AKUZ.Entities.POST)((AKUZ.Entities.RESOURCE)
                        DispanserisationInit.Post).Division.Post) != null &&
                     PriteTra.Common.BaseObject.Equals(currentPost, ((AKUZ.Entities.POST)((AKUZ.Entities.RESOURCE)
                     DispanserisationInit.Post).Division.Post)))
                {
                    postType = PostType.AuthorPost;
                }
                else if (DispanserisationInit.AttendingPost != null &&
                    ((AKUZ.Entities.POST)((AKUZ.Entities.RESOURCE)
                        DispanserisationInit.AttendingPost).Division.Post) != null &&
                     PriteTra.Common.BaseObject.Equals(currentPost, ((AKUZ.Entities.POST)((AKUZ.Entities.RESOURCE)
                     DispanserisationInit.AttendingPost).Division.Post)))
                {
                    postType = PostType.AuthorPost;
                }
                else if (currentPost ==null ||
                    this.ForceReadOnly == true)
                    postType = PostType.NonePost;
                else if (((object)currentPost).Equals(DispanserisationInit.Post))
                    postType = PostType.AuthorPost;
                else if (((object)currentPost).Equals(DispanserisationInit.AttendingPost))
                    postType = PostType.AttendingPost;
                else
                {
                    postType = PostType.AnotherPost;
                }
                
                firstReferesh = false;
            }


            #endregion

            // Button visibility depends on the current MKB code, so it is recomputed on every
            // refresh.
            BlokPortavitaButton();
            //завершающая часть
            DateEndDateBox.ForceReadOnly = DispanserisationInit.DispanserisationEnd == null;
            CheckUpStatusEndComboBox.ForceReadOnly = DateEndDateBox.ForceReadOnly;
            LpuMain2LinkBox.ForceReadOnly = DateEndDateBox.ForceReadOnly;
            Post2LinkBox.ForceReadOnly = DateEndDateBox.ForceReadOnly;
            CheckUpGroupComboBox1.ForceReadOnly = DateEndDateBox.ForceReadOnly;
            MkbLinkBox1.ForceReadOnly = DateEndDateBox.ForceReadOnly;
            MkbTextBox1.ForceReadOnly = DateEndDateBox.ForceReadOnly;
            //открыввающая часть
            DateBeginDateBox.ForceReadOnly = DispanserisationInit.DispanserisationEnd != null;
            CheckUpGroupComboBox.ForceReadOnly = DateBeginDateBox.ForceReadOnly;
            LpuMain1LinkBox.ForceReadOnly = DateBeginDateBox.ForceReadOnly;            
            Post1LinkBox.ForceReadOnly = DateBeginDateBox.ForceReadOnly;            
            CheckUpStatusBeginComboBox.ForceReadOnly = DateBeginDateBox.ForceReadOnly;
            MkbLinkBox.ForceReadOnly = DateBeginDateBox.ForceReadOnly;
            MkbTextBox.ForceReadOnly = DateBeginDateBox.ForceReadOnly;

            // The group link is enabled only when a group is set, because its click handler opens
            // DispMkbGroup.
            DispMkbGroupLinkLabel.Enabled = DispanserisationInit.DispMkbGroup != null;

        
            // For a stored record, the MKB code, begin date, diagnosis text and group are locked
            // even while the record is open, overriding the values assigned just above.
            if (!DispanserisationInit.IsNew == true)
            {
                MkbLinkBox.ForceReadOnly = true;
                DateBeginDateBox.ForceReadOnly = true;
                MkbTextBox.ForceReadOnly = true;
                CheckUpGroupComboBox.ForceReadOnly = true;
            }
            // Three named contexts lock further fields, including the author post and the whole
            // concomitant-disease list. These lines only ever set locks, so nothing here reopens a
            // field locked earlier.
            if (this.Context == "DistrictDoctorPolyclinicWorkspace" || 
                this.Context =="PolyclinicOutcomeOfInspection"||
                this.Context =="NursePolyclinicWorkspace")
            {
                MkbLinkBox.ForceReadOnly = true;
                DateBeginDateBox.ForceReadOnly = true;
                MkbTextBox.ForceReadOnly = true;
                Post1LinkBox.ForceReadOnly = true;
                //контроль посещений должны разрешить
                DiagnosisAccompanyingDiseasesAddLinkLabel.Enabled = false;
                DiagnosisAccompanyingDiseasesDbcListView2.ForceReadOnly = true;
                DiagnosisAccompanyingDiseasesDeleteLinkLabel.Enabled = false;
            }



            SetlinkLabel1Text();
            base.RefreshData();
        }

		

		/// <summary>
		/// Runs the base validation first and adds the form's own checks only when it passes. Each
		/// failing check clears the result independently and shows its own message box, so one save
		/// attempt can raise several dialogs. Example: a new record with an empty diagnosis and no
		/// posting date shows two boxes in a row and returns false.
		/// </summary>
		public override bool IsValid()
		{
			bool isValid = base.IsValid ();
            if (isValid)
            {

                // A closing record with no end date is flagged on DateEndDateBox through the error
                // provider instead of a dialog; the padding of -30 pulls the right-aligned icon
                // back over the box.
                if (DispanserisationInit != null &&
                    DispanserisationInit.DispanserisationEnd != null &&
                    DispanserisationInit.DispanserisationEnd.PostingDate.IsNull)
                {
                    errorProvider.SetIconAlignment(DateEndDateBox, ErrorIconAlignment.MiddleRight);
                    errorProvider.SetError(DateEndDateBox, "Обязательное поле");
                    errorProvider.SetIconPadding(DateEndDateBox, -30);
                    isValid = false;
                }
                else
                {
                    // Clearing the error on the passing path removes an icon left by an earlier
                    // failed attempt.
                    errorProvider.SetError(DateEndDateBox, null);
                }

                // Diagnosis text, rejected when null or empty, and posting date are required only
                // for a new record; a stored record skips these two checks.
                if (DispanserisationInit != null && DispanserisationInit.IsNew && (DispanserisationInit.Diagnosis.IsNull ||
                     DispanserisationInit.Diagnosis.IsEmpty))
                {
                    isValid = false;
                    MessageBox.Show("Необходимо ввести расшифровку диагноза", "Ошибка сохранения данных", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }

                if (DispanserisationInit != null && DispanserisationInit.IsNew && DispanserisationInit.PostingDate.IsNull)
                {
                    isValid = false;
                    MessageBox.Show("Не указана дата постановки на учет", "Ошибка сохранения данных", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }

                // The diagnosis date is required for every record, new or stored.
                if (DispanserisationInit != null && DispanserisationInit.DateDiagnosis.IsNull)
                {
                    isValid = false;
                    MessageBox.Show("Не установлена дата диагноза", "Ошибка сохранения данных", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }

			return isValid;
		}

        /// <summary>
        /// Link text follows the closing record: with one the link offers to restore the
        /// observation, without one it offers to end it; linkLabel1_LinkClicked performs the
        /// matching action.
        /// </summary>
        private void SetlinkLabel1Text()
        {
            if (DispanserisationInit.DispanserisationEnd != null)
            {
                linkLabel1.Text = "Восстановить 'Д'-учет";                
            }
            else
            {
                linkLabel1.Text = "Снять с 'Д'- учета";
            }
        }

        /// <summary>
        /// Runs after the user picks or clears an MKB code. A picked code copies its fetched name
        /// into the diagnosis text and derives the disease group from the record's Mkb value via
        /// MKB.MyDispGroup; a cleared code empties both. The dependent displays are then refreshed
        /// one by one, and the group link and PortavitaButton are recomputed, since both depend on
        /// the code. Any exception goes to ExceptionHandler.Catch instead of leaving the event.
        /// </summary>
        private void MkbLinkBox_OnEdited(object sender, EventArgs e)
        {
            try
            {
                var mkb = (AKUZ.Entities.MKB)MkbLinkBox.SelectedObject;
                if (mkb != null)
                {
                    DispanserisationInit.Diagnosis.Value = mkb.Name.Value;
                    DispanserisationInit.DispMkbGroup=AKUZ.Entities.MKB.MyDispGroup(DispanserisationInit.Mkb.Value);
                }
                else
                {
                    DispanserisationInit.Diagnosis.Value = null;
                    DispanserisationInit.DispMkbGroup = null;
                }
                MkbTextBox.RefreshData();
                CurrentMkb.RefreshData();
                CurrentDiagnosis.RefreshData();
                DispMkbGroupLinkLabel.RefreshData();
                DispMkbGroupLinkLabel.Enabled = DispanserisationInit.DispMkbGroup != null;

                BlokPortavitaButton();
            }
            catch (Exception ex)
            {
                ExceptionHandler.Catch(ex);
            }
        }

        /// <summary>
        /// Toggles the closing record. Removing it asks for confirmation and returns without
        /// changes on Cancel. Either path that changes the record then marks the form dirty and
        /// calls RefreshData, which flips the read-only state of the opening and closing fields and
        /// the link text.
        /// </summary>
        private void linkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                if (DispanserisationInit.DispanserisationEnd != null)
                {
                    if (MessageBox.Show("Удалить информацию о снятии с Д-учета?", "Пользовательские действия", MessageBoxButtons.OKCancel) == DialogResult.OK)
                        DispanserisationInit.DispanserisationEnd = null;
                    else
                        return;
                }
                else
                {                    
                    // A new DISPANSERISATION_END is obtained from the record's apartment and
                    // seeded with the same ambulance card.
                    DispanserisationInit.DispanserisationEnd = (DISPANSERISATION_END)DispanserisationInit.Apartment.GetInstance("AKUZ.DISPANSERISATION_END", true);                    
                    DispanserisationInit.DispanserisationEnd.AmbulanceCard = DispanserisationInit.AmbulanceCard;
                    // Current MKB and diagnosis are read as strings from their attributes, and the
                    // current group is assigned, so the closing fields start from the present
                    // values shown at the top of the form rather than from the opening data.
                    DispanserisationInit.DispanserisationEnd.Mkb.Value = DispanserisationInit.GetAttributeAsString(DISPANSERISATION_INIT.siaCurrentMkb);
                    DispanserisationInit.DispanserisationEnd.Diagnosis.Value = DispanserisationInit.GetAttributeAsString(DISPANSERISATION_INIT.siaCurrentDiagnosis);                    
                    DispanserisationInit.DispanserisationEnd.CheckUpGroup=DispanserisationInit.CurrentCheckUpGroup;
                }
                this.SetDirty();
                RefreshData();
            }
            catch (Exception ex)
            {
                ExceptionHandler.Catch(ex);
            }
        }

        /// <summary>
        /// Derives the current group from the opening group and the movements. Without a posting
        /// date it returns and leaves the current group untouched. Otherwise it starts from
        /// CheckUpGroup and walks the movements in collection order, taking each one dated strictly
        /// after the posting date that carries a new group, so the last such movement in that order
        /// wins. Example: posting on day 1 and movements on day 5 (group A) and day 9 (group B) in
        /// that order give B; a movement on day 1 itself is ignored.
        /// </summary>
        private void recalcCurrentGroup()
        {
            if (DispanserisationInit.PostingDate.IsNull)
                return;

            DispanserisationInit.CurrentCheckUpGroup = DispanserisationInit.CheckUpGroup;

            DateTime posingDate = DispanserisationInit.PostingDate.Value;

            foreach (DISPANSERISATION_MOVENMENT mov in DispanserisationInit.DispanserisationMovenments)
            {
                if (mov.DateEditing.Value> posingDate && mov.NewCheckUpGroup!=null)
                    DispanserisationInit.CurrentCheckUpGroup = mov.NewCheckUpGroup;
            }
           
            // Only the group label is refreshed here; callers that can also change the MKB or
            // diagnosis refresh those labels themselves.
            CurrentDGroupLabel.RefreshData();
        }

        /// <summary>
        /// The begin date is the movement cut-off, so changing it can change the current group.
        /// </summary>
        private void DateBeginDateBox_OnEdited(object sender, EventArgs e)
        {
            recalcCurrentGroup();
        }

        /// <summary>
        /// The opening group is the starting value of the current group, so it is recomputed.
        /// </summary>
        private void CheckUpGroupComboBox_OnEdited(object sender, EventArgs e)
        {
            recalcCurrentGroup();
        }

        /// <summary>
        /// Wired to the list's OnOpened event: after a movement has been opened, the current group
        /// is recomputed and the current diagnosis and MKB are redrawn.
        /// </summary>
        private void DispanserisationMovenmentvenListView_OnEdited(object sender, EventArgs e)
        {
            recalcCurrentGroup();
            CurrentDiagnosis.RefreshData();
            CurrentMkb.RefreshData();

        }

        /// <summary>
        /// A new record must pass IsValid first, and a closed card refuses the add with a message;
        /// both cases set e.Handled and return before any movement is created.
        /// </summary>
        private void DispanserisationMovenmentvenListView_OnAdd(object sender, PriteTra.UI.DbcListViewCancelEventArgs e)
        {
            if (DispanserisationInit.IsNew)
            {
                if (!IsValid())
                {
                    e.Handled = true;
                    return;
                }
            }

            if (DispanserisationInit.DispanserisationEnd != null)
            {
                MessageBox.Show("Внесение изменений запрещено.Карта ДН закрыта");
                e.Handled = true;
                return;
            }

            // The movement is created as a child of a clone of the record, not of the record
            // itself, and starts with the current group as its group.
            Entities.DISPANSERISATION_INIT city = (Entities.DISPANSERISATION_INIT)DispanserisationInit.Clone();
            

            Entities.DISPANSERISATION_MOVENMENT cityFcl = (Entities.DISPANSERISATION_MOVENMENT)city.DispanserisationMovenments.AddNewChild();
            cityFcl.CheckUpGroup = city.CurrentCheckUpGroup;

            // The returned object is cast with as, so a null or non-movement result adds nothing;
            // otherwise it is handed back through e.DataObjects.
            cityFcl = PriteTra.Processes.UI.OpenFormProcess.Run(cityFcl, true, null, this) as Entities.DISPANSERISATION_MOVENMENT;

            if (cityFcl != null)
                e.DataObjects.Add(cityFcl);
           
        }

        /// <summary>
        /// Once the list has taken the new movement, the derived values are recomputed as on edit.
        /// </summary>
        private void DispanserisationMovenmentvenListView_OnAdded(object sender, PriteTra.UI.DbcListViewEventArgs e)
        {
            recalcCurrentGroup();
            CurrentDiagnosis.RefreshData();
            CurrentMkb.RefreshData();
        }

        /// <summary>
        /// Deleting a movement can remove the one that set the current group, so the group is
        /// recomputed from those that remain.
        /// </summary>
        private void DispanserisationMovenmentvenListView_OnDeleted(object sender, PriteTra.UI.DbcListViewEventArgs e)
        {
            recalcCurrentGroup();
            CurrentDiagnosis.RefreshData();
            CurrentMkb.RefreshData();
        }

        /// <summary>
        /// Shows recommended frequency and duration for the record's MKB code. The query looks for
        /// a DISPANSERISATION_FREQ_AND_DURATION with a linked MKB row whose code, with % appended,
        /// matches the record's code under LIKE, so each stored code acts as a prefix: a stored X10
        /// matches a record code X10.1. Without a code, the user is told to choose one and focus
        /// moves to MkbLinkBox.
        /// </summary>
        private void InformPanel_Click(object sender, EventArgs e)
        {
            StringBuilder sb = new StringBuilder();
            if (!DispanserisationInit.Mkb.IsEmpty)
            {
                CriterionChildExists criterionChildExists = new CriterionChildExists
                    {
                        Path = DISPANSERISATION_FREQ_AND_DURATION.sicDispFreqAndDurationLinkMkbs,
                        EntityName = "AKUZ.DISP_FREQ_AND_DURATION_LINK_MKB",
                        Condition = new Criterion(
                     new ConstOperand(DispanserisationInit.Mkb.Value),
                     new MathOperator
                         {
                             Sign = "+",
                             Operand1 = new Path(DISP_FREQ_AND_DURATION_LINK_MKB.siaMkbCode),
                             Operand2 = new ConstOperand("%")
                         },
                     CriterionOperator.Like)
                    };

                var queryValue = new QueryValue("AKUZ.DISPANSERISATION_FREQ_AND_DURATION", criterionChildExists);
                // Top 1 keeps a single recommendation even when several entries match the code.
                queryValue.Top = 1;
                queryValue.Value = new LexemList
                                         {
                                             DISPANSERISATION_FREQ_AND_DURATION.siaFrequency,
                                             DISPANSERISATION_FREQ_AND_DURATION.siaDuration
                                         };
                var result = queryValue.Run();
                if (result.Count > 0)
                {
                    // Column 0 is frequency and column 1 is duration, following the order of the
                    // LexemList above; the duration block is appended only when that value is not
                    // null.
                    var frequency = result[0, 0] as string;
                    var duration = result[0, 1] as string;
                    sb.Append("Периодичность:").AppendLine().Append(frequency);
                    if (duration != null)
                    {
                        sb.AppendLine();
                        sb.AppendLine();
                        sb.Append("Длительность:").AppendLine().Append(duration);
                    }
                }
                else
                {
                    sb.Append("Для данного заболевания рекомендации не найдены.");
                }
            }
            else
            {
                sb.Append("Для получения рекомендации необходимо выбрать заболевание.");
                MkbLinkBox.Focus();
            }
            
            MessageBox.Show(sb.ToString(), "Диспансерное наблюдение", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// Opens the record's disease group in its own form; RefreshData disables this label when
        /// DispMkbGroup is null.
        /// </summary>
        private void DispMkbGroupLinkLabel_Click(object sender, EventArgs e)
        {
            PriteTra.Processes.UI.OpenFormProcess.Run(DispanserisationInit.DispMkbGroup, true, null, this,null,true);
        }

        /// <summary>
        /// Leaving the diagnosis box redraws the current diagnosis, which edits in this box can
        /// change.
        /// </summary>
        private void MkbTextBox_Leave(object sender, EventArgs e)
        {
            CurrentDiagnosis.RefreshData();
        }

        /// <summary>
        /// Unlike the movement list, validation runs here for stored records too, and a closed card
        /// again refuses the add. The new entry is a child of a clone of the record and is edited
        /// in its own form.
        /// </summary>
        private void DispanserisationPresenceListView_OnAdd(object sender, DbcListViewCancelEventArgs e)
        {
            if (!IsValid())
            {
                e.Handled = true;
                return;
            }

            if (DispanserisationInit.DispanserisationEnd != null)
            {
                MessageBox.Show("Внесение изменений запрещено.Карта ДН закрыта");
                e.Handled = true;
                return;
            }

            var city = (Entities.DISPANSERISATION_INIT)DispanserisationInit.Clone();

            var cityFcl = (Entities.DISPANSERISATION_PRESENCE)city.DispanserisationPresences.AddNewChild();

            // A reload happens when the edit form returns an object or when the child is no longer
            // new. The form then drops its dirty flag, replaces its data object with the instance
            // fetched by the same primary key, redraws and reports the state change.
            if (PriteTra.Processes.UI.OpenFormProcess.Run(cityFcl, true, null) != null || !cityFcl.IsNew)
            {
                _IsDirty = false;
                base.DataObject = Entities.DISPANSERISATION_INIT.GetInstance(base.DataObject.PrimaryKey, null);
                base.DoRefresh();
                base.SendFormStateChanged();
            }
        }

        /// <summary>
        /// Opens the first selected attendance entry, taken from the item's Tag, and then refreshes
        /// the form.
        /// </summary>
        private void DispanserisationPresenceListView_OnOpen(object sender, DbcListViewCancelEventArgs e)
        {
            PriteTra.Processes.UI.OpenFormProcess.Run((DISPANSERISATION_PRESENCE)((VCLibListView)(sender)).SelectedItems[0].Tag, true, null);
            RefreshData();
        }

        /// <summary>
        /// The message process needs a saved record. With unsaved changes the user must agree to
        /// save, and either declining or a DoSave that returns false ends the click.
        /// </summary>
        private void PortavitaButton_Click(object sender, EventArgs e)
        {
            if(((PriteTra.Common.BaseObject)DispanserisationInit).IsModified(true) || _IsDirty)
            {
                if(MessageBox.Show(this, "Для продолжения необходимо сохранить форму.\n\rСохранить данные?", "Сохранение", MessageBoxButtons.YesNo, MessageBoxIcon.Question)==DialogResult.Yes)
                {
                    if(!DoSave())
                        return;
                }
                else
                {
                    return;
                }
            }

            // CreatePortavitaMessageProcess receives the record via GetTheSame and returns its
            // result under the key Data.
            VCLib.Common.Process createProcess = new VCLib.Common.Process(
                    "CreatePortavitaMessageProcess",
                    this.DispanserisationInit.GetTheSame<DISPANSERISATION_INIT>());
            var result = createProcess.Run();
            var message = result["Data"] as AKUZ.Entities.MESSAGE_TO_PORTAVITA;
            // A MESSAGE_TO_PORTAVITA result opens in a form; a missing or differently typed Data
            // entry raises a ClientInformationException with an error icon.
            if (message != null)
            {
                PriteTra.Processes.UI.OpenFormProcess.Run(message, true);
            }
            else
            {
                throw new VCLib.Exceptions.ClientInformationException("Не удалось сформировать сообщение в Портавиту!", "Ошибка выполнения операции", PriteTra.Common.UI.MessageBoxIcon.Error);
            }

        }

        private void BlokPortavitaButton()
        {
            bool view = false;
            if (!DispanserisationInit.Mkb.IsEmpty && AKUZ.Entities.LocalConfiguration.PortavitaMkbList != null)
            {
                if (AKUZ.Entities.LocalConfiguration.PortavitaMkbList.Count == 0)
                {
                    view = true;
                }
                else
                {

                    foreach (string item in AKUZ.Entities.LocalConfiguration.PortavitaMkbList)
                    {
                        if (item.Length == 1)
                        {
                            if (item == DispanserisationInit.Mkb.Value.Substring(0, 1))
                            {
                                view = true;
                            }
                        }
                        else
                        {
                            if (item.Length == 3)
                            {
                                if (item == DispanserisationInit.Mkb.Value.Substring(0, 3))
                                {
                                    view = true;
                                }
                            }
                            else
                            {
                                if (item == DispanserisationInit.Mkb.Value)
                                {
                                    view = true;
                                }
                            }
                        }
                    }
                }
            }
            PortavitaButton.Visible = view;
        }

        /// <summary>
        /// Same flow as the attendance add: validate, refuse on a closed card, edit a new child of
        /// a clone in its own form, and reload the record when the edit form returns an object or
        /// the child is no longer new.
        /// </summary>
        private void DispanserisationEventsListView_OnAdd(object sender, DbcListViewCancelEventArgs e)
        {
            if (!IsValid())
            {
                e.Handled = true;
                return;
            }

            if (DispanserisationInit.DispanserisationEnd != null)
            {
                MessageBox.Show("Внесение изменений запрещено.Карта ДН закрыта");
                e.Handled = true;
                return;
            }

            var city = (Entities.DISPANSERISATION_INIT)DispanserisationInit.Clone();


            var cityFcl = (Entities.DISPANSERISATION_EVENTS)city.DispanserisationEventss.AddNewChild();

            if (PriteTra.Processes.UI.OpenFormProcess.Run(cityFcl, true, null) != null || !cityFcl.IsNew)
            {
                _IsDirty = false;
                base.DataObject = Entities.DISPANSERISATION_INIT.GetInstance(base.DataObject.PrimaryKey, null);
                base.DoRefresh();
                base.SendFormStateChanged();
            }
        }

		#region Windows Form Designer generated code
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

        
        /// <summary>
        /// Designer fields; the opening-data controls sit on tabPage4 and the closing-data controls
        /// on tabPage5, while Post1LinkBox sits on the form itself.
        /// </summary>
        private System.Windows.Forms.Label PeriodicityLabel;
        private PriteTra.UI.MKBCodeLinkBox MkbLinkBox;
        private PriteTra.UI.VCLibLinkBox LpuMain1LinkBox;
        private System.Windows.Forms.Label label13;
        private PriteTra.UI.PostLinkBox Post1LinkBox;
        private System.Windows.Forms.Label label11;
        private PriteTra.UI.DbcComboBoxTbl CheckUpStatusBeginComboBox;
        private System.Windows.Forms.Label label1;
        private PriteTra.UI.DbcTextBox MkbTextBox;
        private PriteTra.UI.DbcComboBoxTbl CheckUpGroupComboBox;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label59;
        private System.Windows.Forms.Label label2;
        private PriteTra.UI.VCLibDateBox DateBeginDateBox;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label10;
        private PriteTra.UI.DbcLabel SexLabel;
        private System.Windows.Forms.Label label9;
        private PriteTra.UI.DbcLabel AgeLabel;
        private System.Windows.Forms.Label label5;
        private PriteTra.UI.DbcLabel PatientLabel;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage DiagnosisChanges;
        private System.Windows.Forms.TabPage VisitsMonitoring;
        /// <summary>
        /// Movement list on the DiagnosisChanges tab, which OnLoad removes for a new record.
        /// </summary>
        private PriteTra.UI.VCLibListView DispanserisationMovenmentvenListView;
        /// <summary>
        /// Attendance list on the VisitsMonitoring tab; add and open go through the handlers above.
        /// </summary>
        private PriteTra.UI.VCLibListView DispanserisationPresenceListView;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.ColumnHeader columnHeader4;
        private System.Windows.Forms.ColumnHeader columnHeader5;
        private System.Windows.Forms.ColumnHeader columnHeader7;
        private System.Windows.Forms.ColumnHeader columnHeader8;
        private System.Windows.Forms.ColumnHeader columnHeader9;
        private System.Windows.Forms.ColumnHeader columnHeader10;
        private System.Windows.Forms.ColumnHeader columnHeader11;
        private System.Windows.Forms.Label label7;
        private PriteTra.UI.DbcLabel CurrentDGroupLabel;
        private System.Windows.Forms.TabPage DispanserisationEvents;
        private PriteTra.UI.VCLibListView DispanserisationEventsListView;
        private System.Windows.Forms.ColumnHeader columnHeader6;
        private System.Windows.Forms.ColumnHeader columnHeader12;
        private System.Windows.Forms.ColumnHeader columnHeader13;
        private System.Windows.Forms.ColumnHeader columnHeader14;
        private System.Windows.Forms.Label label16;
        private PriteTra.UI.VCLibDateBox DateEndDateBox;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label6;
        private PriteTra.UI.DbcComboBoxTbl CheckUpGroupComboBox1;
        private PriteTra.UI.DbcTextBox MkbTextBox1;
        private PriteTra.UI.MKBCodeLinkBox MkbLinkBox1;
        private System.Windows.Forms.Label label21;
        private PriteTra.UI.DbcComboBoxTbl CheckUpStatusEndComboBox;
        private System.Windows.Forms.Label label20;
        private PriteTra.UI.PostLinkBox Post2LinkBox;
        private System.Windows.Forms.Label label19;
        private PriteTra.UI.VCLibLinkBox LpuMain2LinkBox;
        private System.Windows.Forms.LinkLabel linkLabel1;
        private System.Windows.Forms.GroupBox groupBox2;
        /// <summary>
        /// Concomitant-disease list whose add and delete links are attached in CustomInitControls.
        /// </summary>
        private PriteTra.UI.DbcListView2 DiagnosisAccompanyingDiseasesDbcListView2;
        private System.Windows.Forms.LinkLabel DiagnosisAccompanyingDiseasesAddLinkLabel;
        private System.Windows.Forms.LinkLabel DiagnosisAccompanyingDiseasesDeleteLinkLabel;
        private DbcComboBoxTbl DiseaseRevealedDbcComboBoxTbl;
        private System.Windows.Forms.TabControl tabControl2;
        private System.Windows.Forms.TabPage tabPage4;
        private System.Windows.Forms.TabPage tabPage5;
        private System.Windows.Forms.Label label14;
        private AKUZNumericUpDown PeriodicityAKUZNumericUpDown;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// Disposes the designer container only on explicit disposal, then lets the base class
			// release its own resources.
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            this.PeriodicityLabel = new System.Windows.Forms.Label();
            this.MkbLinkBox = new PriteTra.UI.MKBCodeLinkBox();
            this.LpuMain1LinkBox = new PriteTra.UI.VCLibLinkBox();
            this.label13 = new System.Windows.Forms.Label();
            this.Post1LinkBox = new PriteTra.UI.PostLinkBox();
            this.label11 = new System.Windows.Forms.Label();
            this.CheckUpStatusBeginComboBox = new PriteTra.UI.DbcComboBoxTbl();
            this.label1 = new System.Windows.Forms.Label();
            this.MkbTextBox = new PriteTra.UI.DbcTextBox();
            this.CheckUpGroupComboBox = new PriteTra.UI.DbcComboBoxTbl();
            this.label3 = new System.Windows.Forms.Label();
            this.label59 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.DateBeginDateBox = new PriteTra.UI.VCLibDateBox();
            this.label18 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.SexLabel = new PriteTra.UI.DbcLabel();
            this.label9 = new System.Windows.Forms.Label();
            this.AgeLabel = new PriteTra.UI.DbcLabel();
            this.label5 = new System.Windows.Forms.Label();
            this.PatientLabel = new PriteTra.UI.DbcLabel();
            this.label4 = new System.Windows.Forms.Label();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.VisitsMonitoring = new System.Windows.Forms.TabPage();
            this.DispanserisationPresenceListView = new PriteTra.UI.VCLibListView();
            this.columnHeader5 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeader7 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeader15 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.DiagnosisChanges = new System.Windows.Forms.TabPage();
            this.DispanserisationMovenmentvenListView = new PriteTra.UI.VCLibListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.DispanserisationEvents = new System.Windows.Forms.TabPage();
            this.DispanserisationEventsListView = new PriteTra.UI.VCLibListView();
            this.columnHeader6 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeader12 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeader13 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeader14 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeader8 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeader9 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeader10 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeader11 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.label7 = new System.Windows.Forms.Label();
            this.CurrentDGroupLabel = new PriteTra.UI.DbcLabel();
            this.label16 = new System.Windows.Forms.Label();
            this.DateEndDateBox = new PriteTra.UI.VCLibDateBox();
            this.label17 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.CheckUpGroupComboBox1 = new PriteTra.UI.DbcComboBoxTbl();
            this.MkbTextBox1 = new PriteTra.UI.DbcTextBox();
            this.MkbLinkBox1 = new PriteTra.UI.MKBCodeLinkBox();
            this.label21 = new System.Windows.Forms.Label();
            this.CheckUpStatusEndComboBox = new PriteTra.UI.DbcComboBoxTbl();
            this.label20 = new System.Windows.Forms.Label();
            this.Post2LinkBox = new PriteTra.UI.PostLinkBox();
            this.label19 = new System.Windows.Forms.Label();
            this.LpuMain2LinkBox = new PriteTra.UI.VCLibLinkBox();
            this.linkLabel1 = new System.Windows.Forms.LinkLabel();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.DiagnosisAccompanyingDiseasesDbcListView2 = new PriteTra.UI.DbcListView2();
            this.DiagnosisAccompanyingDiseasesAddLinkLabel = new System.Windows.Forms.LinkLabel();
            this.DiagnosisAccompanyingDiseasesDeleteLinkLabel = new System.Windows.Forms.LinkLabel();
            this.DiseaseRevealedDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
            this.tabControl2 = new System.Windows.Forms.TabControl();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.AttendingPostLinkBox = new PriteTra.UI.PostLinkBox();
            this.AttendingPostlabel = new System.Windows.Forms.Label();
            this.PortavitaButton = new System.Windows.Forms.Button();
            this.DateDiagnosticDateBox = new PriteTra.UI.VCLibDateBox();
            this.InformPanel = new System.Windows.Forms.Panel();
            this.PeriodicityAKUZNumericUpDown = new PriteTra.UI.AKUZNumericUpDown();
            this.label14 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.tabPage5 = new System.Windows.Forms.TabPage();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.label12 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.CurrentMkb = new PriteTra.UI.DbcLabel();
            this.CurrentDiagnosis = new PriteTra.UI.DbcTextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.DispMkbGroupLinkLabel = new PriteTra.UI.DbcLabel();
            this.StatusComboBox = new PriteTra.UI.DbcLabel();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.helpProvider)).BeginInit();
            this.tabControl1.SuspendLayout();
            this.VisitsMonitoring.SuspendLayout();
            this.DiagnosisChanges.SuspendLayout();
            this.DispanserisationEvents.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.tabControl2.SuspendLayout();
            this.tabPage4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PeriodicityAKUZNumericUpDown)).BeginInit();
            this.tabPage5.SuspendLayout();
            this.SuspendLayout();
            // 
            // PeriodicityLabel
            // 
            this.PeriodicityLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.PeriodicityLabel.AutoSize = true;
            this.PeriodicityLabel.Location = new System.Drawing.Point(4, 437);
            this.PeriodicityLabel.Name = "PeriodicityLabel";
            this.PeriodicityLabel.Size = new System.Drawing.Size(94, 15);
            this.PeriodicityLabel.TabIndex = 104;
            this.PeriodicityLabel.Text = "Периодичность";
            // 
            // MkbLinkBox
            // 
            this.MkbLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.MkbLinkBox.EnteredText = "";
            this.MkbLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.MkbLinkBox.Location = new System.Drawing.Point(9, 26);
            this.MkbLinkBox.Name = "MkbLinkBox";
            this.MkbLinkBox.Size = new System.Drawing.Size(102, 20);
            this.MkbLinkBox.TabIndex = 0;
            this.MkbLinkBox.OnEdited += new System.EventHandler(this.MkbLinkBox_OnEdited);
            // 
            // LpuMain1LinkBox
            // 
            this.LpuMain1LinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.LpuMain1LinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.LpuMain1LinkBox.EnteredText = "";
            this.LpuMain1LinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.LpuMain1LinkBox.Location = new System.Drawing.Point(116, 383);
            this.LpuMain1LinkBox.Name = "LpuMain1LinkBox";
            this.LpuMain1LinkBox.Size = new System.Drawing.Size(270, 20);
            this.LpuMain1LinkBox.TabIndex = 7;
            // 
            // label13
            // 
            this.label13.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(4, 386);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(89, 15);
            this.label13.TabIndex = 103;
            this.label13.Text = "Принят из МО ";
            // 
            // Post1LinkBox
            // 
            this.Post1LinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.Post1LinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Post1LinkBox.EnteredText = "";
            this.Post1LinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.Post1LinkBox.Location = new System.Drawing.Point(169, 184);
            this.Post1LinkBox.Name = "Post1LinkBox";
            this.Post1LinkBox.Size = new System.Drawing.Size(639, 20);
            this.Post1LinkBox.TabIndex = 2;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.label11.Location = new System.Drawing.Point(5, 185);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(135, 17);
            this.label11.TabIndex = 102;
            this.label11.Text = "Поставил на \"Д\"-учет";
            this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // CheckUpStatusBeginComboBox
            // 
            this.CheckUpStatusBeginComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.CheckUpStatusBeginComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CheckUpStatusBeginComboBox.EnumAutoFillMode = true;
            this.CheckUpStatusBeginComboBox.FormattingEnabled = true;
            this.CheckUpStatusBeginComboBox.Location = new System.Drawing.Point(116, 355);
            this.CheckUpStatusBeginComboBox.Name = "CheckUpStatusBeginComboBox";
            this.CheckUpStatusBeginComboBox.Size = new System.Drawing.Size(270, 23);
            this.CheckUpStatusBeginComboBox.TabIndex = 6;
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(4, 359);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(95, 15);
            this.label1.TabIndex = 97;
            this.label1.Text = "Причина взятия";
            // 
            // MkbTextBox
            // 
            this.MkbTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.MkbTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.MkbTextBox.Location = new System.Drawing.Point(8, 67);
            this.MkbTextBox.Multiline = true;
            this.MkbTextBox.Name = "MkbTextBox";
            this.MkbTextBox.Size = new System.Drawing.Size(378, 224);
            this.MkbTextBox.TabIndex = 3;
            this.MkbTextBox.Leave += new System.EventHandler(this.MkbTextBox_Leave);
            // 
            // CheckUpGroupComboBox
            // 
            this.CheckUpGroupComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CheckUpGroupComboBox.EnumAutoFillMode = true;
            this.CheckUpGroupComboBox.FormattingEnabled = true;
            this.CheckUpGroupComboBox.Location = new System.Drawing.Point(277, 25);
            this.CheckUpGroupComboBox.Name = "CheckUpGroupComboBox";
            this.CheckUpGroupComboBox.Size = new System.Drawing.Size(109, 23);
            this.CheckUpGroupComboBox.TabIndex = 2;
            this.CheckUpGroupComboBox.OnEdited += new System.EventHandler(this.CheckUpGroupComboBox_OnEdited);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(4, 49);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(85, 15);
            this.label3.TabIndex = 100;
            this.label3.Text = "Расшифровка";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label59
            // 
            this.label59.AutoSize = true;
            this.label59.Location = new System.Drawing.Point(4, 8);
            this.label59.Name = "label59";
            this.label59.Size = new System.Drawing.Size(52, 15);
            this.label59.TabIndex = 48;
            this.label59.Text = "Диагноз";
            this.label59.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.errorProvider.SetIconAlignment(this.label2, System.Windows.Forms.ErrorIconAlignment.MiddleLeft);
            this.label2.Location = new System.Drawing.Point(276, 8);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(68, 15);
            this.label2.TabIndex = 98;
            this.label2.Text = "\"Д\"-группа";
            // 
            // DateBeginDateBox
            // 
            this.DateBeginDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.DateBeginDateBox.EditTextInShortDateFromat = true;
            this.DateBeginDateBox.Location = new System.Drawing.Point(117, 26);
            this.DateBeginDateBox.Name = "DateBeginDateBox";
            this.DateBeginDateBox.Size = new System.Drawing.Size(151, 20);
            this.DateBeginDateBox.TabIndex = 1;
            this.DateBeginDateBox.OnEdited += new System.EventHandler(this.DateBeginDateBox_OnEdited);
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(114, 8);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(70, 15);
            this.label18.TabIndex = 37;
            this.label18.Text = "Дата взятия";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label10.Location = new System.Drawing.Point(170, 35);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(35, 17);
            this.label10.TabIndex = 62;
            this.label10.Text = "Пол:";
            // 
            // SexLabel
            // 
            this.SexLabel.AutoSize = true;
            this.SexLabel.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.SexLabel.Location = new System.Drawing.Point(210, 35);
            this.SexLabel.Name = "SexLabel";
            this.SexLabel.Size = new System.Drawing.Size(70, 17);
            this.SexLabel.TabIndex = 61;
            this.SexLabel.Text = "dbcLabel1";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label9.Location = new System.Drawing.Point(5, 35);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(58, 17);
            this.label9.TabIndex = 60;
            this.label9.Text = "Возраст:";
            // 
            // AgeLabel
            // 
            this.AgeLabel.AutoSize = true;
            this.AgeLabel.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.AgeLabel.Location = new System.Drawing.Point(79, 35);
            this.AgeLabel.Name = "AgeLabel";
            this.AgeLabel.Size = new System.Drawing.Size(70, 17);
            this.AgeLabel.TabIndex = 59;
            this.AgeLabel.Text = "dbcLabel1";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label5.Location = new System.Drawing.Point(5, 10);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(60, 17);
            this.label5.TabIndex = 58;
            this.label5.Text = "Пациент:";
            // 
            // PatientLabel
            // 
            this.PatientLabel.AutoSize = true;
            this.PatientLabel.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.PatientLabel.Location = new System.Drawing.Point(79, 10);
            this.PatientLabel.Name = "PatientLabel";
            this.PatientLabel.Size = new System.Drawing.Size(70, 17);
            this.PatientLabel.TabIndex = 57;
            this.PatientLabel.Text = "dbcLabel1";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label4.Location = new System.Drawing.Point(5, 132);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(271, 17);
            this.label4.TabIndex = 64;
            this.label4.Text = "Текущий статус диспансерного наблюдения";
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.VisitsMonitoring);
            this.tabControl1.Controls.Add(this.DiagnosisChanges);
            this.tabControl1.Controls.Add(this.DispanserisationEvents);
            this.tabControl1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.tabControl1.Location = new System.Drawing.Point(420, 214);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(397, 302);
            this.tabControl1.TabIndex = 3;
            // 
            // VisitsMonitoring
            // 
            this.VisitsMonitoring.Controls.Add(this.DispanserisationPresenceListView);
            this.VisitsMonitoring.Location = new System.Drawing.Point(4, 24);
            this.VisitsMonitoring.Name = "VisitsMonitoring";
            this.VisitsMonitoring.Padding = new System.Windows.Forms.Padding(3);
            this.VisitsMonitoring.Size = new System.Drawing.Size(389, 274);
            this.VisitsMonitoring.TabIndex = 1;
            this.VisitsMonitoring.Text = "Контроль посещений";
            this.VisitsMonitoring.UseVisualStyleBackColor = true;
            // 
            // DispanserisationPresenceListView
            // 
            this.DispanserisationPresenceListView.BackColor = System.Drawing.Color.LightSteelBlue;
            this.DispanserisationPresenceListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader5,
            this.columnHeader7,
            this.columnHeader15});
            this.DispanserisationPresenceListView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DispanserisationPresenceListView.FocusColor = System.Drawing.Color.LightSteelBlue;
            this.DispanserisationPresenceListView.FullRowSelect = true;
            this.DispanserisationPresenceListView.GridLines = true;
            this.DispanserisationPresenceListView.HeaderImages = null;
            this.DispanserisationPresenceListView.HideSelection = false;
            this.DispanserisationPresenceListView.Location = new System.Drawing.Point(3, 3);
            this.DispanserisationPresenceListView.MultiSelect = false;
            this.DispanserisationPresenceListView.Name = "DispanserisationPresenceListView";
            this.DispanserisationPresenceListView.OwnerDraw = true;
            this.DispanserisationPresenceListView.SelectedObject = null;
            this.DispanserisationPresenceListView.ShowItemToolTips = true;
            this.DispanserisationPresenceListView.Size = new System.Drawing.Size(383, 268);
            this.DispanserisationPresenceListView.StyleType = null;
            this.DispanserisationPresenceListView.TabIndex = 1;
            this.DispanserisationPresenceListView.UseCompatibleStateImageBehavior = false;
            this.DispanserisationPresenceListView.View = System.Windows.Forms.View.Details;
            this.DispanserisationPresenceListView.ViewFilter = null;
            this.DispanserisationPresenceListView.OnAdd += new PriteTra.UI.DbcListViewCancelEventHandler(this.DispanserisationPresenceListView_OnAdd);
            this.DispanserisationPresenceListView.OnOpen += new PriteTra.UI.DbcListViewCancelEventHandler(this.DispanserisationPresenceListView_OnOpen);
            // 
            // columnHeader5
            // 
            this.columnHeader5.Text = "Назначено явиться";
            this.columnHeader5.Width = 120;
            // 
            // columnHeader7
            // 
            this.columnHeader7.Text = "Явился(лась)";
            this.columnHeader7.Width = 105;
            // 
            // columnHeader15
            // 
            this.columnHeader15.Text = "Статус записи";
            this.columnHeader15.Width = 160;
            // 
            // DiagnosisChanges
            // 
            this.DiagnosisChanges.Controls.Add(this.DispanserisationMovenmentvenListView);
            this.DiagnosisChanges.Location = new System.Drawing.Point(4, 24);
            this.DiagnosisChanges.Name = "DiagnosisChanges";
            this.DiagnosisChanges.Padding = new System.Windows.Forms.Padding(3);
            this.DiagnosisChanges.Size = new System.Drawing.Size(389, 274);
            this.DiagnosisChanges.TabIndex = 0;
            this.DiagnosisChanges.Text = "Сведения об изменении диагноза";
            this.DiagnosisChanges.UseVisualStyleBackColor = true;
            // 
            // DispanserisationMovenmentvenListView
            // 
            this.DispanserisationMovenmentvenListView.BackColor = System.Drawing.Color.LightSteelBlue;
            this.DispanserisationMovenmentvenListView.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.DispanserisationMovenmentvenListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2,
            this.columnHeader3,
            this.columnHeader4});
            this.DispanserisationMovenmentvenListView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DispanserisationMovenmentvenListView.FocusColor = System.Drawing.Color.LightSteelBlue;
            this.DispanserisationMovenmentvenListView.FullRowSelect = true;
            this.DispanserisationMovenmentvenListView.GridLines = true;
            this.DispanserisationMovenmentvenListView.HeaderImages = null;
            this.DispanserisationMovenmentvenListView.HideSelection = false;
            this.DispanserisationMovenmentvenListView.Location = new System.Drawing.Point(3, 3);
            this.DispanserisationMovenmentvenListView.MultiSelect = false;
            this.DispanserisationMovenmentvenListView.Name = "DispanserisationMovenmentvenListView";
            this.DispanserisationMovenmentvenListView.OwnerDraw = true;
            this.DispanserisationMovenmentvenListView.SelectedObject = null;
            this.DispanserisationMovenmentvenListView.ShowItemToolTips = true;
            this.DispanserisationMovenmentvenListView.Size = new System.Drawing.Size(383, 268);
            this.DispanserisationMovenmentvenListView.StyleType = null;
            this.DispanserisationMovenmentvenListView.TabIndex = 0;
            this.DispanserisationMovenmentvenListView.UseCompatibleStateImageBehavior = false;
            this.DispanserisationMovenmentvenListView.View = System.Windows.Forms.View.Details;
            this.DispanserisationMovenmentvenListView.ViewFilter = null;
            this.DispanserisationMovenmentvenListView.OnAdd += new PriteTra.UI.DbcListViewCancelEventHandler(this.DispanserisationMovenmentvenListView_OnAdd);
            this.DispanserisationMovenmentvenListView.OnAdded += new PriteTra.UI.DbcListViewEventHandler(this.DispanserisationMovenmentvenListView_OnAdded);
            this.DispanserisationMovenmentvenListView.OnOpened += new PriteTra.UI.DbcListViewEventHandler(this.DispanserisationMovenmentvenListView_OnEdited);
            this.DispanserisationMovenmentvenListView.OnDeleted += new PriteTra.UI.DbcListViewEventHandler(this.DispanserisationMovenmentvenListView_OnDeleted);
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "Дата";
            this.columnHeader1.Width = 85;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "Диагноз";
            this.columnHeader2.Width = 82;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "Д-группа";
            this.columnHeader3.Width = 72;
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = "Врач";
            this.columnHeader4.Width = 135;
            // 
            // DispanserisationEvents
            // 
            this.DispanserisationEvents.Controls.Add(this.DispanserisationEventsListView);
            this.DispanserisationEvents.Location = new System.Drawing.Point(4, 24);
            this.DispanserisationEvents.Name = "DispanserisationEvents";
            this.DispanserisationEvents.Size = new System.Drawing.Size(389, 274);
            this.DispanserisationEvents.TabIndex = 2;
            this.DispanserisationEvents.Text = "Мероприятия";
            this.DispanserisationEvents.UseVisualStyleBackColor = true;
            // 
            // DispanserisationEventsListView
            // 
            this.DispanserisationEventsListView.BackColor = System.Drawing.Color.LightSteelBlue;
            this.DispanserisationEventsListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader6,
            this.columnHeader12,
            this.columnHeader13,
            this.columnHeader14});
            this.DispanserisationEventsListView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DispanserisationEventsListView.FocusColor = System.Drawing.Color.LightSteelBlue;
            this.DispanserisationEventsListView.FullRowSelect = true;
            this.DispanserisationEventsListView.GridLines = true;
            this.DispanserisationEventsListView.HeaderImages = null;
            this.DispanserisationEventsListView.HideSelection = false;
            this.DispanserisationEventsListView.Location = new System.Drawing.Point(0, 0);
            this.DispanserisationEventsListView.MultiSelect = false;
            this.DispanserisationEventsListView.Name = "DispanserisationEventsListView";
            this.DispanserisationEventsListView.OwnerDraw = true;
            this.DispanserisationEventsListView.SelectedObject = null;
            this.DispanserisationEventsListView.ShowItemToolTips = true;
            this.DispanserisationEventsListView.Size = new System.Drawing.Size(389, 274);
            this.DispanserisationEventsListView.StyleType = null;
            this.DispanserisationEventsListView.TabIndex = 2;
            this.DispanserisationEventsListView.UseCompatibleStateImageBehavior = false;
            this.DispanserisationEventsListView.View = System.Windows.Forms.View.Details;
            this.DispanserisationEventsListView.ViewFilter = null;
            this.DispanserisationEventsListView.OnAdd += new PriteTra.UI.DbcListViewCancelEventHandler(this.DispanserisationEventsListView_OnAdd);
            // 
            // columnHeader6
            // 
            this.columnHeader6.Text = "Мероприятие";
            this.columnHeader6.Width = 134;
            // 
            // columnHeader12
            // 
            this.columnHeader12.Text = "Дата с";
            this.columnHeader12.Width = 71;
            // 
            // columnHeader13
            // 
            this.columnHeader13.Text = "Дата по";
            // 
            // columnHeader14
            // 
            this.columnHeader14.Text = "Врач";
            this.columnHeader14.Width = 130;
            // 
            // columnHeader8
            // 
            this.columnHeader8.Text = "Дата";
            this.columnHeader8.Width = 79;
            // 
            // columnHeader9
            // 
            this.columnHeader9.Text = "Диагноз";
            this.columnHeader9.Width = 82;
            // 
            // columnHeader10
            // 
            this.columnHeader10.Text = "Д-группа";
            this.columnHeader10.Width = 82;
            // 
            // columnHeader11
            // 
            this.columnHeader11.Text = "Врач";
            this.columnHeader11.Width = 146;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label7.Location = new System.Drawing.Point(5, 159);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(162, 17);
            this.label7.TabIndex = 64;
            this.label7.Text = "Текущая группа \"Д\" учета";
            // 
            // CurrentDGroupLabel
            // 
            this.CurrentDGroupLabel.AutoSize = true;
            this.CurrentDGroupLabel.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.CurrentDGroupLabel.Location = new System.Drawing.Point(176, 159);
            this.CurrentDGroupLabel.Name = "CurrentDGroupLabel";
            this.CurrentDGroupLabel.Size = new System.Drawing.Size(23, 17);
            this.CurrentDGroupLabel.TabIndex = 1;
            this.CurrentDGroupLabel.Text = "---";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(114, 25);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(72, 15);
            this.label16.TabIndex = 105;
            this.label16.Text = "Дата снятия";
            // 
            // DateEndDateBox
            // 
            this.DateEndDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.DateEndDateBox.EditTextInShortDateFromat = true;
            this.DateEndDateBox.Location = new System.Drawing.Point(117, 45);
            this.DateEndDateBox.Name = "DateEndDateBox";
            this.DateEndDateBox.Size = new System.Drawing.Size(151, 20);
            this.DateEndDateBox.TabIndex = 2;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.errorProvider.SetIconAlignment(this.label17, System.Windows.Forms.ErrorIconAlignment.MiddleLeft);
            this.label17.Location = new System.Drawing.Point(274, 26);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(68, 15);
            this.label17.TabIndex = 108;
            this.label17.Text = "\"Д\"-группа";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(7, 26);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(52, 15);
            this.label15.TabIndex = 106;
            this.label15.Text = "Диагноз";
            this.label15.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(7, 72);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(85, 15);
            this.label6.TabIndex = 109;
            this.label6.Text = "Расшифровка";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // CheckUpGroupComboBox1
            // 
            this.CheckUpGroupComboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CheckUpGroupComboBox1.EnumAutoFillMode = true;
            this.CheckUpGroupComboBox1.FormattingEnabled = true;
            this.CheckUpGroupComboBox1.Location = new System.Drawing.Point(277, 44);
            this.CheckUpGroupComboBox1.Name = "CheckUpGroupComboBox1";
            this.CheckUpGroupComboBox1.Size = new System.Drawing.Size(110, 23);
            this.CheckUpGroupComboBox1.TabIndex = 3;
            // 
            // MkbTextBox1
            // 
            this.MkbTextBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.MkbTextBox1.Location = new System.Drawing.Point(8, 90);
            this.MkbTextBox1.Multiline = true;
            this.MkbTextBox1.Name = "MkbTextBox1";
            this.MkbTextBox1.Size = new System.Drawing.Size(379, 291);
            this.MkbTextBox1.TabIndex = 4;
            // 
            // MkbLinkBox1
            // 
            this.MkbLinkBox1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.MkbLinkBox1.EnteredText = "";
            this.MkbLinkBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.MkbLinkBox1.Location = new System.Drawing.Point(10, 45);
            this.MkbLinkBox1.Name = "MkbLinkBox1";
            this.MkbLinkBox1.Size = new System.Drawing.Size(101, 20);
            this.MkbLinkBox1.TabIndex = 1;
            // 
            // label21
            // 
            this.label21.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(10, 390);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(97, 15);
            this.label21.TabIndex = 113;
            this.label21.Text = "Причина снятия";
            // 
            // CheckUpStatusEndComboBox
            // 
            this.CheckUpStatusEndComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.CheckUpStatusEndComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CheckUpStatusEndComboBox.EnumAutoFillMode = true;
            this.CheckUpStatusEndComboBox.FormattingEnabled = true;
            this.CheckUpStatusEndComboBox.Location = new System.Drawing.Point(117, 387);
            this.CheckUpStatusEndComboBox.Name = "CheckUpStatusEndComboBox";
            this.CheckUpStatusEndComboBox.Size = new System.Drawing.Size(271, 23);
            this.CheckUpStatusEndComboBox.TabIndex = 5;
            // 
            // label20
            // 
            this.label20.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(10, 443);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(34, 15);
            this.label20.TabIndex = 114;
            this.label20.Text = "Врач";
            this.label20.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Post2LinkBox
            // 
            this.Post2LinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.Post2LinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Post2LinkBox.EnteredText = "";
            this.Post2LinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.Post2LinkBox.Location = new System.Drawing.Point(117, 440);
            this.Post2LinkBox.Name = "Post2LinkBox";
            this.Post2LinkBox.Size = new System.Drawing.Size(271, 20);
            this.Post2LinkBox.TabIndex = 7;
            // 
            // label19
            // 
            this.label19.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(9, 417);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(101, 15);
            this.label19.TabIndex = 115;
            this.label19.Text = "Переведен в МО ";
            // 
            // LpuMain2LinkBox
            // 
            this.LpuMain2LinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.LpuMain2LinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.LpuMain2LinkBox.EnteredText = "";
            this.LpuMain2LinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.LpuMain2LinkBox.Location = new System.Drawing.Point(117, 414);
            this.LpuMain2LinkBox.Name = "LpuMain2LinkBox";
            this.LpuMain2LinkBox.Size = new System.Drawing.Size(271, 20);
            this.LpuMain2LinkBox.TabIndex = 6;
            // 
            // linkLabel1
            // 
            this.linkLabel1.AutoSize = true;
            this.linkLabel1.Location = new System.Drawing.Point(9, 6);
            this.linkLabel1.Name = "linkLabel1";
            this.linkLabel1.Size = new System.Drawing.Size(104, 15);
            this.linkLabel1.TabIndex = 0;
            this.linkLabel1.TabStop = true;
            this.linkLabel1.Text = "Снять с \"Д\"-учета";
            this.linkLabel1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel1_LinkClicked);
            // 
            // groupBox2
            // 
            this.groupBox2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.groupBox2.Controls.Add(this.DiagnosisAccompanyingDiseasesDbcListView2);
            this.groupBox2.Controls.Add(this.DiagnosisAccompanyingDiseasesAddLinkLabel);
            this.groupBox2.Controls.Add(this.DiagnosisAccompanyingDiseasesDeleteLinkLabel);
            this.groupBox2.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.groupBox2.Location = new System.Drawing.Point(420, 522);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(394, 186);
            this.groupBox2.TabIndex = 4;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Сопутствующие заболевания";
            // 
            // DiagnosisAccompanyingDiseasesDbcListView2
            // 
            this.DiagnosisAccompanyingDiseasesDbcListView2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.DiagnosisAccompanyingDiseasesDbcListView2.CanOpenObjects = true;
            this.DiagnosisAccompanyingDiseasesDbcListView2.ForceReadOnly = false;
            this.DiagnosisAccompanyingDiseasesDbcListView2.FullRowSelect = true;
            this.DiagnosisAccompanyingDiseasesDbcListView2.GridLines = true;
            this.DiagnosisAccompanyingDiseasesDbcListView2.HideSelection = false;
            this.DiagnosisAccompanyingDiseasesDbcListView2.Location = new System.Drawing.Point(6, 30);
            this.DiagnosisAccompanyingDiseasesDbcListView2.Name = "DiagnosisAccompanyingDiseasesDbcListView2";
            this.DiagnosisAccompanyingDiseasesDbcListView2.OwnerDraw = true;
            this.DiagnosisAccompanyingDiseasesDbcListView2.SelectedObject = null;
            this.DiagnosisAccompanyingDiseasesDbcListView2.ShowItemToolTips = true;
            this.DiagnosisAccompanyingDiseasesDbcListView2.Size = new System.Drawing.Size(382, 150);
            this.DiagnosisAccompanyingDiseasesDbcListView2.StyleType = null;
            this.DiagnosisAccompanyingDiseasesDbcListView2.TabIndex = 0;
            this.DiagnosisAccompanyingDiseasesDbcListView2.UseCompatibleStateImageBehavior = false;
            this.DiagnosisAccompanyingDiseasesDbcListView2.View = System.Windows.Forms.View.Details;
            // 
            // DiagnosisAccompanyingDiseasesAddLinkLabel
            // 
            this.DiagnosisAccompanyingDiseasesAddLinkLabel.AutoSize = true;
            this.DiagnosisAccompanyingDiseasesAddLinkLabel.Location = new System.Drawing.Point(271, 13);
            this.DiagnosisAccompanyingDiseasesAddLinkLabel.Name = "DiagnosisAccompanyingDiseasesAddLinkLabel";
            this.DiagnosisAccompanyingDiseasesAddLinkLabel.Size = new System.Drawing.Size(59, 15);
            this.DiagnosisAccompanyingDiseasesAddLinkLabel.TabIndex = 222;
            this.DiagnosisAccompanyingDiseasesAddLinkLabel.TabStop = true;
            this.DiagnosisAccompanyingDiseasesAddLinkLabel.Text = "Добавить";
            // 
            // DiagnosisAccompanyingDiseasesDeleteLinkLabel
            // 
            this.DiagnosisAccompanyingDiseasesDeleteLinkLabel.AutoSize = true;
            this.DiagnosisAccompanyingDiseasesDeleteLinkLabel.Location = new System.Drawing.Point(334, 13);
            this.DiagnosisAccompanyingDiseasesDeleteLinkLabel.Name = "DiagnosisAccompanyingDiseasesDeleteLinkLabel";
            this.DiagnosisAccompanyingDiseasesDeleteLinkLabel.Size = new System.Drawing.Size(51, 15);
            this.DiagnosisAccompanyingDiseasesDeleteLinkLabel.TabIndex = 223;
            this.DiagnosisAccompanyingDiseasesDeleteLinkLabel.TabStop = true;
            this.DiagnosisAccompanyingDiseasesDeleteLinkLabel.Text = "Удалить";
            // 
            // DiseaseRevealedDbcComboBoxTbl
            // 
            this.DiseaseRevealedDbcComboBoxTbl.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.DiseaseRevealedDbcComboBoxTbl.ChoiceAttributeMode = true;
            this.DiseaseRevealedDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.DiseaseRevealedDbcComboBoxTbl.EnumAutoFillMode = true;
            this.DiseaseRevealedDbcComboBoxTbl.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.DiseaseRevealedDbcComboBoxTbl.FormattingEnabled = true;
            this.DiseaseRevealedDbcComboBoxTbl.Location = new System.Drawing.Point(116, 326);
            this.DiseaseRevealedDbcComboBoxTbl.Name = "DiseaseRevealedDbcComboBoxTbl";
            this.DiseaseRevealedDbcComboBoxTbl.Size = new System.Drawing.Size(270, 23);
            this.DiseaseRevealedDbcComboBoxTbl.TabIndex = 5;
            // 
            // tabControl2
            // 
            this.tabControl2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.tabControl2.Controls.Add(this.tabPage4);
            this.tabControl2.Controls.Add(this.tabPage5);
            this.tabControl2.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.tabControl2.Location = new System.Drawing.Point(8, 214);
            this.tabControl2.Name = "tabControl2";
            this.tabControl2.SelectedIndex = 0;
            this.tabControl2.Size = new System.Drawing.Size(405, 494);
            this.tabControl2.TabIndex = 2;
            // 
            // tabPage4
            // 
            this.tabPage4.Controls.Add(this.AttendingPostLinkBox);
            this.tabPage4.Controls.Add(this.AttendingPostlabel);
            this.tabPage4.Controls.Add(this.PortavitaButton);
            this.tabPage4.Controls.Add(this.DateDiagnosticDateBox);
            this.tabPage4.Controls.Add(this.InformPanel);
            this.tabPage4.Controls.Add(this.PeriodicityAKUZNumericUpDown);
            this.tabPage4.Controls.Add(this.label14);
            this.tabPage4.Controls.Add(this.PeriodicityLabel);
            this.tabPage4.Controls.Add(this.DiseaseRevealedDbcComboBoxTbl);
            this.tabPage4.Controls.Add(this.CheckUpGroupComboBox);
            this.tabPage4.Controls.Add(this.MkbLinkBox);
            this.tabPage4.Controls.Add(this.DateBeginDateBox);
            this.tabPage4.Controls.Add(this.label23);
            this.tabPage4.Controls.Add(this.LpuMain1LinkBox);
            this.tabPage4.Controls.Add(this.label2);
            this.tabPage4.Controls.Add(this.label13);
            this.tabPage4.Controls.Add(this.label59);
            this.tabPage4.Controls.Add(this.MkbTextBox);
            this.tabPage4.Controls.Add(this.CheckUpStatusBeginComboBox);
            this.tabPage4.Controls.Add(this.label1);
            this.tabPage4.Controls.Add(this.label18);
            this.tabPage4.Controls.Add(this.label3);
            this.tabPage4.Controls.Add(this.label24);
            this.tabPage4.Location = new System.Drawing.Point(4, 24);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage4.Size = new System.Drawing.Size(397, 466);
            this.tabPage4.TabIndex = 0;
            this.tabPage4.Text = "Данные при постановке на \"Д\"-учет";
            this.tabPage4.UseVisualStyleBackColor = true;
            // 
            // AttendingPostLinkBox
            // 
            this.AttendingPostLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.AttendingPostLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.AttendingPostLinkBox.EnteredText = "";
            this.AttendingPostLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.AttendingPostLinkBox.Location = new System.Drawing.Point(116, 408);
            this.AttendingPostLinkBox.Name = "AttendingPostLinkBox";
            this.AttendingPostLinkBox.Size = new System.Drawing.Size(270, 20);
            this.AttendingPostLinkBox.TabIndex = 9;
            // 
            // AttendingPostlabel
            // 
            this.AttendingPostlabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.AttendingPostlabel.AutoSize = true;
            this.AttendingPostlabel.Location = new System.Drawing.Point(4, 410);
            this.AttendingPostlabel.Name = "AttendingPostlabel";
            this.AttendingPostlabel.Size = new System.Drawing.Size(88, 15);
            this.AttendingPostlabel.TabIndex = 231;
            this.AttendingPostlabel.Text = "Лечащий врач";
            this.AttendingPostlabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // PortavitaButton
            // 
            this.PortavitaButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.PortavitaButton.Location = new System.Drawing.Point(311, 297);
            this.PortavitaButton.Name = "PortavitaButton";
            this.PortavitaButton.Size = new System.Drawing.Size(75, 23);
            this.PortavitaButton.TabIndex = 229;
            this.PortavitaButton.Text = "Портавита";
            this.PortavitaButton.UseVisualStyleBackColor = true;
            this.PortavitaButton.Click += new System.EventHandler(this.PortavitaButton_Click);
            // 
            // DateDiagnosticDateBox
            // 
            this.DateDiagnosticDateBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.DateDiagnosticDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.DateDiagnosticDateBox.EditTextInShortDateFromat = true;
            this.DateDiagnosticDateBox.Location = new System.Drawing.Point(116, 300);
            this.DateDiagnosticDateBox.Name = "DateDiagnosticDateBox";
            this.DateDiagnosticDateBox.Size = new System.Drawing.Size(152, 20);
            this.DateDiagnosticDateBox.TabIndex = 4;
            // 
            // InformPanel
            // 
            this.InformPanel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.InformPanel.BackColor = System.Drawing.Color.Transparent;
            this.InformPanel.BackgroundImage = global::AKUZ.Client.Properties.Resources.green_info;
            this.InformPanel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.InformPanel.Location = new System.Drawing.Point(244, 435);
            this.InformPanel.Name = "InformPanel";
            this.InformPanel.Size = new System.Drawing.Size(21, 21);
            this.InformPanel.TabIndex = 12;
            this.toolTip1.SetToolTip(this.InformPanel, "Рекомендованные периодичность и длительность");
            this.InformPanel.Click += new System.EventHandler(this.InformPanel_Click);
            // 
            // PeriodicityAKUZNumericUpDown
            // 
            this.PeriodicityAKUZNumericUpDown.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.PeriodicityAKUZNumericUpDown.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.PeriodicityAKUZNumericUpDown.Editing = false;
            this.PeriodicityAKUZNumericUpDown.Location = new System.Drawing.Point(116, 434);
            this.PeriodicityAKUZNumericUpDown.Maximum = new decimal(new int[] {
            int.MaxValue,
            0,
            0,
            0});
            this.PeriodicityAKUZNumericUpDown.Name = "PeriodicityAKUZNumericUpDown";
            this.PeriodicityAKUZNumericUpDown.Size = new System.Drawing.Size(85, 23);
            this.PeriodicityAKUZNumericUpDown.TabIndex = 10;
            // 
            // label14
            // 
            this.label14.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(207, 438);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(33, 15);
            this.label14.TabIndex = 11;
            this.label14.Text = "дней";
            // 
            // label23
            // 
            this.label23.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label23.AutoSize = true;
            this.label23.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label23.Location = new System.Drawing.Point(4, 331);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(86, 15);
            this.label23.TabIndex = 64;
            this.label23.Text = "Выявлено при";
            // 
            // label24
            // 
            this.label24.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label24.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label24.Location = new System.Drawing.Point(4, 300);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(111, 33);
            this.label24.TabIndex = 228;
            this.label24.Text = "Дата установления диагноза";
            // 
            // tabPage5
            // 
            this.tabPage5.AutoScroll = true;
            this.tabPage5.Controls.Add(this.linkLabel1);
            this.tabPage5.Controls.Add(this.LpuMain2LinkBox);
            this.tabPage5.Controls.Add(this.label19);
            this.tabPage5.Controls.Add(this.DateEndDateBox);
            this.tabPage5.Controls.Add(this.Post2LinkBox);
            this.tabPage5.Controls.Add(this.label20);
            this.tabPage5.Controls.Add(this.CheckUpStatusEndComboBox);
            this.tabPage5.Controls.Add(this.label21);
            this.tabPage5.Controls.Add(this.CheckUpGroupComboBox1);
            this.tabPage5.Controls.Add(this.MkbLinkBox1);
            this.tabPage5.Controls.Add(this.MkbTextBox1);
            this.tabPage5.Controls.Add(this.label6);
            this.tabPage5.Controls.Add(this.label16);
            this.tabPage5.Controls.Add(this.label15);
            this.tabPage5.Controls.Add(this.label17);
            this.tabPage5.Location = new System.Drawing.Point(4, 24);
            this.tabPage5.Name = "tabPage5";
            this.tabPage5.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage5.Size = new System.Drawing.Size(397, 466);
            this.tabPage5.TabIndex = 1;
            this.tabPage5.Text = "Данные при снятии с \"Д\"-учета";
            this.tabPage5.UseVisualStyleBackColor = true;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label12.Location = new System.Drawing.Point(286, 159);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(134, 17);
            this.label12.TabIndex = 227;
            this.label12.Text = "Группа заболеваний:";
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label22.Location = new System.Drawing.Point(5, 57);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(110, 17);
            this.label22.TabIndex = 64;
            this.label22.Text = "Текущий диагноз";
            // 
            // CurrentMkb
            // 
            this.CurrentMkb.AutoSize = true;
            this.CurrentMkb.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.CurrentMkb.Location = new System.Drawing.Point(171, 58);
            this.CurrentMkb.Name = "CurrentMkb";
            this.CurrentMkb.Size = new System.Drawing.Size(23, 17);
            this.CurrentMkb.TabIndex = 231;
            this.CurrentMkb.Text = "---";
            // 
            // CurrentDiagnosis
            // 
            this.CurrentDiagnosis.BackColor = System.Drawing.SystemColors.ControlLight;
            this.CurrentDiagnosis.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.CurrentDiagnosis.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.CurrentDiagnosis.Location = new System.Drawing.Point(169, 81);
            this.CurrentDiagnosis.Multiline = true;
            this.CurrentDiagnosis.Name = "CurrentDiagnosis";
            this.CurrentDiagnosis.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.CurrentDiagnosis.Size = new System.Drawing.Size(641, 40);
            this.CurrentDiagnosis.TabIndex = 0;
            this.CurrentDiagnosis.Text = "---";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label8.Location = new System.Drawing.Point(5, 84);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(147, 17);
            this.label8.TabIndex = 233;
            this.label8.Text = "Текущая расшифровка";
            // 
            // DispMkbGroupLinkLabel
            // 
            this.DispMkbGroupLinkLabel.AutoSize = true;
            this.DispMkbGroupLinkLabel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.DispMkbGroupLinkLabel.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.DispMkbGroupLinkLabel.Location = new System.Drawing.Point(428, 159);
            this.DispMkbGroupLinkLabel.Name = "DispMkbGroupLinkLabel";
            this.DispMkbGroupLinkLabel.Size = new System.Drawing.Size(23, 17);
            this.DispMkbGroupLinkLabel.TabIndex = 234;
            this.DispMkbGroupLinkLabel.Text = "---";
            this.DispMkbGroupLinkLabel.Click += new System.EventHandler(this.DispMkbGroupLinkLabel_Click);
            // 
            // StatusComboBox
            // 
            this.StatusComboBox.AutoSize = true;
            this.StatusComboBox.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.StatusComboBox.Location = new System.Drawing.Point(288, 131);
            this.StatusComboBox.Name = "StatusComboBox";
            this.StatusComboBox.Size = new System.Drawing.Size(12, 17);
            this.StatusComboBox.TabIndex = 61;
            this.StatusComboBox.Text = ".";
            // 
            // PatientDispanserisationForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Controls.Add(this.DispMkbGroupLinkLabel);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.CurrentDiagnosis);
            this.Controls.Add(this.CurrentMkb);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.tabControl2);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.CurrentDGroupLabel);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.label22);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.StatusComboBox);
            this.Controls.Add(this.SexLabel);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.AgeLabel);
            this.Controls.Add(this.Post1LinkBox);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.PatientLabel);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.MinimumSize = new System.Drawing.Size(750, 650);
            this.Name = "PatientDispanserisationForm";
            this.Size = new System.Drawing.Size(818, 708);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.helpProvider)).EndInit();
            this.tabControl1.ResumeLayout(false);
            this.VisitsMonitoring.ResumeLayout(false);
            this.DiagnosisChanges.ResumeLayout(false);
            this.DispanserisationEvents.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.tabControl2.ResumeLayout(false);
            this.tabPage4.ResumeLayout(false);
            this.tabPage4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PeriodicityAKUZNumericUpDown)).EndInit();
            this.tabPage5.ResumeLayout(false);
            this.tabPage5.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion

        /// <summary>
        /// Further designer fields declared outside the region; several of them are used by the
        /// logic above.
        /// </summary>
        private Label label12;
        private Label label23;
        private Label label22;
        private Label label24;
        private Panel InformPanel;
        private ToolTip toolTip1;
        private Label label8;
        private DbcLabel CurrentMkb;
        private DbcTextBox CurrentDiagnosis;
        /// <summary>
        /// Without an access modifier this field is private, like the others.
        /// </summary>
        ColumnHeader columnHeader15;
        /// <summary>
        /// Despite its name this is a label; RefreshData sets its colour from the closing record on
        /// the first refresh.
        /// </summary>
        private DbcLabel StatusComboBox;
        private DbcLabel DispMkbGroupLinkLabel;
        private VCLibDateBox DateDiagnosticDateBox;
        /// <summary>
        /// Visibility is set by BlokPortavitaButton from the record's MKB code.
        /// </summary>
        private Button PortavitaButton;
        private PostLinkBox AttendingPostLinkBox;
        private Label AttendingPostlabel;
	}
}
