/*
 * Shows one rehabilitation registry course and lets each workflow step act on it: the referral,
 * the selection-commission results, the manager's comments and the documents. RefreshData first
 * disables every action and then re-enables only those allowed by the string Context. Each editing
 * handler works on a Clone of the course and opens a child form through OpenFormProcess. It merges
 * the clone back and marks the form dirty only when that form returns an object. Status changes
 * write a number to CourseStatus, clear Context so the next refresh leaves every action off, and
 * report the new status in a message box.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Controls.ObjectList;
using PriteTra.Expression;
using PriteTra.Processes.UI;
using PriteTra.UI;
using PriteTra.UI.Common;

using VCLib.Common;

using AKUZ.Entities;

namespace AKUZ.Client
{
	public class RehabRegistryCourseForm : PELVETECDataForm
	{
        /// <summary>
        /// Set to true when a newly added commission result carries a course cancellation.
        /// MokButton_Click reads it to choose status 2 over 1, and nothing in this class sets it
        /// back to false.
        /// </summary>
        private bool MokCanceled;

        /// <summary>
        /// The bound data object cast to the course type. Every handler reads and merges through
        /// this property, so the form only works when bound to a REHAB_REGISTRY_COURSE.
        /// </summary>
        private REHAB_REGISTRY_COURSE RehabRegistryCourse
        {
            get { return (REHAB_REGISTRY_COURSE)DataObjectAtPath; }
        }

		#region Constructor. Initializing
		public RehabRegistryCourseForm()
		{
			InitializeComponent();
        }

        /// <summary>
        /// Binds each of the three list views to one child collection of the course and attaches
        /// its add and delete link labels. It also binds the hospitalization date box to
        /// ExpectionDate and the status label to CourseStatus.
        /// </summary>
        protected override void CustomInitControls()
        {
            RehabRegistryMokResultsDbcListView2.SetDataPath(new Path(REHAB_REGISTRY_COURSE.sicRehabRegistryMokResults));
            RehabRegistryMokResultsDbcListView2.SetAddButton(AddMokLink);
            RehabRegistryMokResultsDbcListView2.SetDelButton(DeleteMokLink);
            Connect(RehabRegistryMokResultsDbcListView2);
                        
            RehabRegistryCommentssDbcListView2.SetDataPath(new Path(REHAB_REGISTRY_COURSE.sicRehabRegistryComments));
            RehabRegistryCommentssDbcListView2.SetAddButton(AddCommentLink);
            RehabRegistryCommentssDbcListView2.SetDelButton(DeleteCommentLink);
            Connect(RehabRegistryCommentssDbcListView2);

            DocumentsListView2.SetDataPath(new Path(REHAB_REGISTRY_COURSE.sicRehabRegistryDocuments));
            DocumentsListView2.SetAddButton(AddDocLink);
            DocumentsListView2.SetDelButton(DeleteDocLink);
            Connect(DocumentsListView2);
            // Documents are writable here only in polyclinic doctor mode, but RefreshData sets
            // this flag again on every call.
            DocumentsListView2.ForceReadOnly = !RehabRegistryClientModule.PolyclinicDoctorMode;

            HospitalizationDateVCLibDateBox.SetDataPath(new Path(REHAB_REGISTRY_COURSE.siaExpectionDate));
            Connect(HospitalizationDateVCLibDateBox);

            StatusLabel.SetDataPath(new Path(REHAB_REGISTRY_COURSE.sichCourseStatus));
            Connect(StatusLabel);            
        }

        /// <summary>
        /// Extends the base attribute set with the course attributes this form reads: the cancel
        /// link, status, comments, commission results, referral, the manager cancel flag and the
        /// hospital referral link.
        /// </summary>
        public override PriteTra.Expression.PathsCollection GetRequiredAttributes(PriteTra.RequiredAttributeContext context)
        {
            PathsCollection paths = base.GetRequiredAttributes(context);
            paths.Add(new Path(REHAB_REGISTRY_COURSE.sipRehabRegistryCourseCancel));
            paths.Add(new Path(REHAB_REGISTRY_COURSE.sichCourseStatus));
            paths.Add(new Path(REHAB_REGISTRY_COURSE.sicRehabRegistryComments));
            paths.Add(new Path(REHAB_REGISTRY_COURSE.sicRehabRegistryMokResults));
            paths.Add(new Path(REHAB_REGISTRY_COURSE.silRehabRegistryReferral));
            paths.Add(new Path(REHAB_REGISTRY_COURSE.siaResponsibleCancel));
            paths.Add(new Path(REHAB_REGISTRY_COURSE.silHospitalReferralRehabLink));
            return paths;
        }

        /// <summary>
        /// Reloads the bound controls and then rebuilds which actions are allowed. Each action is
        /// reset to disabled or read-only before the switch, so only the case matching Context
        /// turns anything back on. A null or unrecognized Context leaves everything off.
        /// </summary>
        public override void RefreshData()
        {
            base.RefreshData();
            // The referral button shows the ok icon only when a referral exists and its Validate
            // call returns no errors; otherwise the image is cleared.
            DirectionButton.Image = RehabRegistryCourse.RehabRegistryReferral != null
                && RehabRegistryCourse.RehabRegistryReferral.Validate().Count == 0 ? Properties.Resources.ok : null;

            MokButton.Enabled = false;
            PolyclinicDoctorButton.Enabled = false;
            HospitalizationDateVCLibDateBox.Enabled = false;
            RehabRegistryMokResultsDbcListView2.ForceReadOnly = true;
            RehabRegistryCommentssDbcListView2.ForceReadOnly = true;
            DocumentsListView2.ForceReadOnly = true;
            FinishCheckBox.Enabled = false;
            CancelButton.Enabled = false;
            ManagerButton.Enabled = false;
            CancelLabel.Visible = false;
            DeleteCommentLink.Enabled = false;
            AddCommentLink.Enabled = false;
            AddMokLink.Enabled = false;
            DeleteMokLink.Enabled = false;
            AddDocLink.Enabled = false;
            DeleteDocLink.Enabled = false;

            // The cancel label depends only on the stored flag, not on Context, so it shows in
            // every step once the manager has cancelled.
            if (!RehabRegistryCourse.ResponsibleCancel.IsNull && RehabRegistryCourse.ResponsibleCancel.Value)
            {
                CancelLabel.Visible = true;
            }

            switch (Context)
            {
                // Comments can always be added or deleted here. The list becomes editable and the
                // cancel and confirm buttons turn on only while the course is not cancelled and no
                // hospitalization date is set; either one locks them again.
                case "DirectedToRehab":
                    DeleteCommentLink.Enabled = true;
                    AddCommentLink.Enabled = true;
                    if ((RehabRegistryCourse.ResponsibleCancel.IsNull || !RehabRegistryCourse.ResponsibleCancel.Value) && RehabRegistryCourse.ExpectionDate.IsNull)
                    {
                        RehabRegistryCommentssDbcListView2.ForceReadOnly = false;
                        CancelButton.Enabled = ManagerButton.Enabled = true;
                    }
                    break;
                case "NeedRehab":
                    AddMokLink.Enabled = true;
                    DeleteMokLink.Enabled = true;
                    RehabRegistryMokResultsDbcListView2.ForceReadOnly = false;
                    break;
                case "Rehabing":
                    break;
                case "PostRehab":
                    AddMokLink.Enabled = true;
                    DeleteMokLink.Enabled = true;
                    FinishCheckBox.Enabled = true;
                    RehabRegistryMokResultsDbcListView2.ForceReadOnly = false;
                    break;
                // This case is lowercase, unlike the other cases, and the match is case-sensitive.
                case "rehab":
                    PolyclinicDoctorButton.Enabled = true;
                    DocumentsListView2.ForceReadOnly = false;
                    break;
            }
        }
        #endregion
        #region Event Handlers
        /// <summary>
        /// Edits a clone so that closing the referral form without a result leaves the live course
        /// unchanged. With no referral yet, a new one is created in the clone's apartment and
        /// linked both ways before the form opens.
        /// </summary>
        private void DirectionButton_Clicked(object sender, EventArgs e)
        {
            REHAB_REGISTRY_COURSE entity = (REHAB_REGISTRY_COURSE)RehabRegistryCourse.Clone();
            REHAB_REGISTRY_REFERRAL referral;
            if (entity.RehabRegistryReferral != null)
            {
                referral = OpenFormProcess.Run(entity.RehabRegistryReferral, true, this.Context, this,
                                            new Path(REHAB_REGISTRY_COURSE.silRehabRegistryReferral)) as REHAB_REGISTRY_REFERRAL;
            }
            else
            {
                referral = REHAB_REGISTRY_REFERRAL.GetInstance(true, entity.Apartment);
                entity.RehabRegistryReferral = referral;
                referral.RehabRegistryCourse = entity;
                referral = OpenFormProcess.Run(referral, true, this.Context, this,
                                            new Path(REHAB_REGISTRY_COURSE.silRehabRegistryReferral)) as REHAB_REGISTRY_REFERRAL;
            }
            // A non-null result counts as accepted. The two-way link is set again on the returned
            // object before the clone is merged into the live course.
            if (referral != null)
            {
                referral.RehabRegistryCourse = entity;
                entity.RehabRegistryReferral = referral;
                RehabRegistryCourse.MergeFrom(entity);
                this.SetDirty();
            }
        }

        /// <summary>
        /// Adds the new document to the clone's collection first, so the merge carries it into the
        /// live course only if the document form returns an object; the list is then refreshed to
        /// show it.
        /// </summary>
        private void DocumentsListView2_OnAdd(object sender, DbcListViewCancelEventArgs e)
        {
            REHAB_REGISTRY_COURSE entity = (REHAB_REGISTRY_COURSE)RehabRegistryCourse.Clone();
            REHAB_REGISTRY_DOCUMENT document = REHAB_REGISTRY_DOCUMENT.GetInstance(true, entity.Apartment);
            entity.RehabRegistryDocuments.Add(document);
            document.RehabRegistryCourse = entity;

            document = OpenFormProcess.Run(document, true, this.Context, this,
                new Path(REHAB_REGISTRY_COURSE.sicRehabRegistryDocuments)) as REHAB_REGISTRY_DOCUMENT;
            if (document != null)
            {
                RehabRegistryCourse.MergeFrom(entity);
                this.SetDirty();
                DocumentsListView2.RefreshData();
            }
        }

        /// <summary>
        /// Sends the course on only when a referral exists and validates with zero errors;
        /// otherwise an error box is shown and nothing changes.
        /// </summary>
        private void PolyclinicDoctorButton_Click(object sender, EventArgs e)
        {
            REHAB_REGISTRY_REFERRAL referral = RehabRegistryCourse.RehabRegistryReferral;
            if (referral != null && referral.Validate().Count == 0)
            {
                // Status 0 is written and Context is cleared before RefreshData, so the refresh
                // leaves every action disabled; the message then reads the new status.
                RehabRegistryCourse.CourseStatus.Value = 0;
                Context = null;
                RefreshData();
                this.SetDirty();
                ChangeStatusMessage();
            }
            else
            {
                MessageBox.Show("Направление не заполнено полностью", "Ошибка отправки", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }            
        }

        /// <summary>
        /// Finishes the commission step. FetchAttributes is narrowed to the cancel link and the
        /// course is fetched before the status is chosen. Example: finish unchecked and MokCanceled
        /// true gives status 2; finish checked gives 4 whatever MokCanceled holds.
        /// </summary>
        private void MokButton_Click(object sender, EventArgs e)
        {
            RehabRegistryCourse.FetchAttributes = new PathsCollection(new Path(REHAB_REGISTRY_COURSE.sipRehabRegistryCourseCancel));
            RehabRegistryCourse.Fetch(true);
            if (FinishCheckBox.Checked)
            {
                RehabRegistryCourse.CourseStatus.Value = 4; // Завершено
            }
            else
                RehabRegistryCourse.CourseStatus.Value = this.MokCanceled ? 2 : 1; // Отменен "МОК решил" = 2 или "Реабилитация назначена" = 1.
            // Context is cleared, so the RefreshData that follows keeps this button and every
            // other action disabled.
            MokButton.Enabled = false;
            Context = null;
            RefreshData();
            this.SetDirty();
            ChangeStatusMessage();
        }

        /// <summary>
        /// Any edit in the commission list reruns the permission logic, which also disables
        /// MokButton again.
        /// </summary>
        private void RehabRegistryMokResultsDbcListView2_OnEdited(object sender, EventArgs e)
        {
            RefreshData();
        }

        /// <summary>
        /// Creates the result as a new child of the clone's collection and runs the form with
        /// FirstOpen set to true; the returned object is looked up in the run results by the
        /// process itself.
        /// </summary>
        private void RehabRegistryMokResultsDbcListView2_OnAdd(object sender, DbcListViewCancelEventArgs e)
        {            
            REHAB_REGISTRY_COURSE entity = (REHAB_REGISTRY_COURSE)RehabRegistryCourse.Clone();
            REHAB_REGISTRY_MOK_RESULT result = entity.RehabRegistryMokResults.AddNewChild() as REHAB_REGISTRY_MOK_RESULT;
            VCLib.Common.Process p = OpenFormProcess.Create(result, true, this.Context, this,
                new Path(REHAB_REGISTRY_COURSE.sicRehabRegistryMokResults));
            p.SetParameterValue("FirstOpen", true);
            
            result = p.Run()[p] as REHAB_REGISTRY_MOK_RESULT;
            if (result != null)
            {
                RehabRegistryCourse.MergeFrom(entity);
                if (result.RehabRegistryCourseCancel != null)
                    this.MokCanceled = true;
                // RefreshData disables MokButton, so the button is enabled only after the refresh.
                // It stays on until the next refresh or confirmation.
                RefreshData();
                this.SetDirty();
                MokButton.Enabled = true;
            }
        }

        /// <summary>
        /// Opens a clone of the selected result with FirstOpen false, and merges the returned
        /// object back into the selected item only when the form returns one.
        /// </summary>
        private void RehabRegistryMokResultsDbcListView2_OnOpen(object sender, DbcListViewEventArgs e)
        {
            REHAB_REGISTRY_MOK_RESULT obj = RehabRegistryMokResultsDbcListView2.SelectedObject.Clone() as REHAB_REGISTRY_MOK_RESULT;
            VCLib.Common.Process p = OpenFormProcess.Create(obj, true, this.Context, this, 
                new Path(REHAB_REGISTRY_COURSE.sicRehabRegistryMokResults));
            p.SetParameterValue("FirstOpen", false);
            obj = p.Run()[p] as REHAB_REGISTRY_MOK_RESULT;

            if (obj != null)
            {
                RehabRegistryMokResultsDbcListView2.SelectedObject.MergeFrom(obj);
                RefreshData();
                this.SetDirty();
            }
        }

        /// <summary>
        /// Unlocks the date box for the manager and turns off both decision buttons. Once a date is
        /// stored, the DirectedToRehab check in RefreshData keeps them off.
        /// </summary>
        private void ManagerButton_Click(object sender, EventArgs e)
        {
            HospitalizationDateVCLibDateBox.Enabled = true;
            CancelButton.Enabled = false;
            ManagerButton.Enabled = false;
        }

        private void CancelButton_Click(object sender, EventArgs e)
        {
            // The flag is set on the clone made next, so it reaches the live course only when
            // the comment dialog returns a comment and the clone is merged back.
            
            REHAB_REGISTRY_COURSE entity = (REHAB_REGISTRY_COURSE) RehabRegistryCourse.Clone();
            // With this flag merged, later refreshes show the cancel label and no longer enable
            // the manager buttons.
            entity.ResponsibleCancel.Value = true;
            REHAB_REGISTRY_COMMENT comment = entity.RehabRegistryComments.AddNewChild() as REHAB_REGISTRY_COMMENT;
            // No path is passed here, unlike the other child forms; any result that is not a
            // comment, null included, counts as a cancel.
            object result = OpenFormProcess.Run(comment, true, this.Context, this, null);
            if (result is REHAB_REGISTRY_COMMENT)
            {
                RehabRegistryCourse.MergeFrom(entity);
            
                ManagerButton.Enabled = false;
                CancelButton.Enabled = false;
                CancelLabel.Visible = true;
                this.SetDirty();
                // Only the comments list is refreshed here, not the whole form.
                RehabRegistryCommentssDbcListView2.RefreshData();
            }

        }
        #endregion
        #region Helper Methods
        /// <summary>
        /// Reads the status through GetAttributeAsString, so the message shows the attribute's text
        /// form rather than the raw number; callers run it after the status has been written.
        /// </summary>
        private void ChangeStatusMessage()
        {
            MessageBox.Show("Курсу реабилитации присвоен статус \"" +
                RehabRegistryCourse.GetAttributeAsString(new Path(REHAB_REGISTRY_COURSE.sichCourseStatus)) + "\"",
                "Смена статуса", MessageBoxButtons.OK);            
        }
        #endregion

        #region Component Designer generated code
        private System.ComponentModel.IContainer components;
        private PriteTra.UI.DbcListView2 RehabRegistryMokResultsDbcListView2;
        private PriteTra.UI.DbcListView2 RehabRegistryCommentssDbcListView2;
        private System.Windows.Forms.GroupBox MOKGroupBox;
        private System.Windows.Forms.CheckBox FinishCheckBox;
        private System.Windows.Forms.GroupBox CommentsGroupBox;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox PolyclynicDoctorGroupBox;
        private System.Windows.Forms.GroupBox PatientGroupBox;
        private PriteTra.UI.DbcLabel AddressDbcLabel;
        private PriteTra.UI.DbcLabel SexDbcLabel;
        private PriteTra.UI.DbcLabel BirthdbcLabel;
        private PriteTra.UI.DbcLabel FIOdbcLabel;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label SexLabel;
        private System.Windows.Forms.Label BirthDateLabel;
        private System.Windows.Forms.Label FIOLabel;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Label label1;
        private PriteTra.UI.DbcLabel StatusLabel;
        private System.Windows.Forms.Label label2;
        private PriteTra.UI.VCLibDateBox HospitalizationDateVCLibDateBox;
        private PriteTra.UI.DbcListView2 DocumentsListView2;
        private System.Windows.Forms.GroupBox ResponsibleGroupBox;
        private PriteTra.UI.GlassButton DirectionButton;
        private System.Windows.Forms.LinkLabel AddMokLink;
        private System.Windows.Forms.LinkLabel DeleteMokLink;
        private System.Windows.Forms.LinkLabel AddCommentLink;
        private System.Windows.Forms.LinkLabel DeleteCommentLink;
        private System.Windows.Forms.LinkLabel AddDocLink;
        private System.Windows.Forms.LinkLabel DeleteDocLink;
        private PriteTra.UI.DbcLabel CancelLabel;
        private PriteTra.UI.GlassButton MokButton;
        private PriteTra.UI.GlassButton PolyclinicDoctorButton;
        private PriteTra.UI.GlassButton CancelButton;
        private PriteTra.UI.GlassButton ManagerButton;

        /// <summary>
        /// Releases the designer container's components before the base form disposes itself.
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
        /// Builds the layout. It wires the commission list's add, open and edit events and the
        /// click handlers of the five buttons, and leaves the document add and delete links
        /// disabled at start.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.RehabRegistryMokResultsDbcListView2 = new PriteTra.UI.DbcListView2();
            this.RehabRegistryCommentssDbcListView2 = new PriteTra.UI.DbcListView2();
            this.MOKGroupBox = new System.Windows.Forms.GroupBox();
            this.MokButton = new PriteTra.UI.GlassButton();
            this.AddMokLink = new System.Windows.Forms.LinkLabel();
            this.DeleteMokLink = new System.Windows.Forms.LinkLabel();
            this.FinishCheckBox = new System.Windows.Forms.CheckBox();
            this.CommentsGroupBox = new System.Windows.Forms.GroupBox();
            this.AddCommentLink = new System.Windows.Forms.LinkLabel();
            this.DeleteCommentLink = new System.Windows.Forms.LinkLabel();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.PolyclynicDoctorGroupBox = new System.Windows.Forms.GroupBox();
            this.AddDocLink = new System.Windows.Forms.LinkLabel();
            this.DocumentsListView2 = new PriteTra.UI.DbcListView2();
            this.DeleteDocLink = new System.Windows.Forms.LinkLabel();
            this.PatientGroupBox = new System.Windows.Forms.GroupBox();
            this.CancelLabel = new PriteTra.UI.DbcLabel();
            this.StatusLabel = new PriteTra.UI.DbcLabel();
            this.label2 = new System.Windows.Forms.Label();
            this.AddressDbcLabel = new PriteTra.UI.DbcLabel();
            this.SexDbcLabel = new PriteTra.UI.DbcLabel();
            this.BirthdbcLabel = new PriteTra.UI.DbcLabel();
            this.FIOdbcLabel = new PriteTra.UI.DbcLabel();
            this.label4 = new System.Windows.Forms.Label();
            this.SexLabel = new System.Windows.Forms.Label();
            this.BirthDateLabel = new System.Windows.Forms.Label();
            this.FIOLabel = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.DirectionButton = new PriteTra.UI.GlassButton();
            this.PolyclinicDoctorButton = new PriteTra.UI.GlassButton();
            this.label1 = new System.Windows.Forms.Label();
            this.HospitalizationDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.ResponsibleGroupBox = new System.Windows.Forms.GroupBox();
            this.ManagerButton = new PriteTra.UI.GlassButton();
            this.CancelButton = new PriteTra.UI.GlassButton();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            this.MOKGroupBox.SuspendLayout();
            this.CommentsGroupBox.SuspendLayout();
            this.PolyclynicDoctorGroupBox.SuspendLayout();
            this.PatientGroupBox.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.ResponsibleGroupBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // RehabRegistryMokResultsDbcListView2
            // 
            this.RehabRegistryMokResultsDbcListView2.CanOpenObjects = true;
            this.RehabRegistryMokResultsDbcListView2.ForceReadOnly = false;
            this.RehabRegistryMokResultsDbcListView2.FullRowSelect = true;
            this.RehabRegistryMokResultsDbcListView2.GridLines = true;
            this.RehabRegistryMokResultsDbcListView2.HideSelection = false;
            this.RehabRegistryMokResultsDbcListView2.Location = new System.Drawing.Point(5, 70);
            this.RehabRegistryMokResultsDbcListView2.MultiSelect = false;
            this.RehabRegistryMokResultsDbcListView2.Name = "RehabRegistryMokResultsDbcListView2";
            this.RehabRegistryMokResultsDbcListView2.OwnerDraw = true;
            this.RehabRegistryMokResultsDbcListView2.SelectedObject = null;
            this.RehabRegistryMokResultsDbcListView2.ShowItemToolTips = true;
            this.RehabRegistryMokResultsDbcListView2.Size = new System.Drawing.Size(485, 157);
            this.RehabRegistryMokResultsDbcListView2.StyleType = null;
            this.RehabRegistryMokResultsDbcListView2.TabIndex = 7;
            this.RehabRegistryMokResultsDbcListView2.UseCompatibleStateImageBehavior = false;
            this.RehabRegistryMokResultsDbcListView2.View = System.Windows.Forms.View.Details;
            this.RehabRegistryMokResultsDbcListView2.OnAdd += new PriteTra.UI.DbcListViewCancelEventHandler(this.RehabRegistryMokResultsDbcListView2_OnAdd);
            this.RehabRegistryMokResultsDbcListView2.OnOpen += new PriteTra.UI.DbcListViewEventHandler(this.RehabRegistryMokResultsDbcListView2_OnOpen);
            this.RehabRegistryMokResultsDbcListView2.OnEdited += new System.EventHandler(this.RehabRegistryMokResultsDbcListView2_OnEdited);
            // 
            // RehabRegistryCommentssDbcListView2
            // 
            this.RehabRegistryCommentssDbcListView2.CanOpenObjects = true;
            this.RehabRegistryCommentssDbcListView2.ForceReadOnly = false;
            this.RehabRegistryCommentssDbcListView2.FullRowSelect = true;
            this.RehabRegistryCommentssDbcListView2.GridLines = true;
            this.RehabRegistryCommentssDbcListView2.HideSelection = false;
            this.RehabRegistryCommentssDbcListView2.Location = new System.Drawing.Point(5, 19);
            this.RehabRegistryCommentssDbcListView2.MultiSelect = false;
            this.RehabRegistryCommentssDbcListView2.Name = "RehabRegistryCommentssDbcListView2";
            this.RehabRegistryCommentssDbcListView2.OwnerDraw = true;
            this.RehabRegistryCommentssDbcListView2.SelectedObject = null;
            this.RehabRegistryCommentssDbcListView2.ShowItemToolTips = true;
            this.RehabRegistryCommentssDbcListView2.Size = new System.Drawing.Size(462, 91);
            this.RehabRegistryCommentssDbcListView2.StyleType = null;
            this.RehabRegistryCommentssDbcListView2.TabIndex = 9;
            this.RehabRegistryCommentssDbcListView2.UseCompatibleStateImageBehavior = false;
            this.RehabRegistryCommentssDbcListView2.View = System.Windows.Forms.View.Details;
            // 
            // MOKGroupBox
            // 
            this.MOKGroupBox.Controls.Add(this.MokButton);
            this.MOKGroupBox.Controls.Add(this.AddMokLink);
            this.MOKGroupBox.Controls.Add(this.DeleteMokLink);
            this.MOKGroupBox.Controls.Add(this.FinishCheckBox);
            this.MOKGroupBox.Controls.Add(this.RehabRegistryMokResultsDbcListView2);
            this.MOKGroupBox.Location = new System.Drawing.Point(503, 176);
            this.MOKGroupBox.Name = "MOKGroupBox";
            this.MOKGroupBox.Size = new System.Drawing.Size(496, 262);
            this.MOKGroupBox.TabIndex = 10;
            this.MOKGroupBox.TabStop = false;
            this.MOKGroupBox.Text = "Решения мультидисциплинарной отборочной комиссии";
            // 
            // MokButton
            // 
            this.MokButton.BackColor = System.Drawing.Color.White;
            this.MokButton.ForeColor = System.Drawing.Color.Black;
            this.MokButton.Location = new System.Drawing.Point(5, 233);
            this.MokButton.Name = "MokButton";
            this.MokButton.Size = new System.Drawing.Size(485, 23);
            this.MokButton.TabIndex = 11;
            this.MokButton.Text = "Подтвердить";
            this.MokButton.Click += new System.EventHandler(this.MokButton_Click);
            // 
            // AddMokLink
            // 
            this.AddMokLink.AutoSize = true;
            this.AddMokLink.Location = new System.Drawing.Point(350, 53);
            this.AddMokLink.Name = "AddMokLink";
            this.AddMokLink.Size = new System.Drawing.Size(57, 13);
            this.AddMokLink.TabIndex = 22;
            this.AddMokLink.TabStop = true;
            this.AddMokLink.Text = "Добавить";
            // 
            // DeleteMokLink
            // 
            this.DeleteMokLink.AutoSize = true;
            this.DeleteMokLink.Location = new System.Drawing.Point(431, 53);
            this.DeleteMokLink.Name = "DeleteMokLink";
            this.DeleteMokLink.Size = new System.Drawing.Size(50, 13);
            this.DeleteMokLink.TabIndex = 21;
            this.DeleteMokLink.TabStop = true;
            this.DeleteMokLink.Text = "Удалить";
            // 
            // FinishCheckBox
            // 
            this.FinishCheckBox.AutoSize = true;
            this.FinishCheckBox.Location = new System.Drawing.Point(6, 29);
            this.FinishCheckBox.Name = "FinishCheckBox";
            this.FinishCheckBox.Size = new System.Drawing.Size(182, 17);
            this.FinishCheckBox.TabIndex = 8;
            this.FinishCheckBox.Text = "Завершить курс реабилитации";
            this.FinishCheckBox.UseVisualStyleBackColor = true;
            // 
            // CommentsGroupBox
            // 
            this.CommentsGroupBox.Controls.Add(this.AddCommentLink);
            this.CommentsGroupBox.Controls.Add(this.DeleteCommentLink);
            this.CommentsGroupBox.Controls.Add(this.RehabRegistryCommentssDbcListView2);
            this.CommentsGroupBox.Location = new System.Drawing.Point(6, 87);
            this.CommentsGroupBox.Name = "CommentsGroupBox";
            this.CommentsGroupBox.Size = new System.Drawing.Size(470, 117);
            this.CommentsGroupBox.TabIndex = 11;
            this.CommentsGroupBox.TabStop = false;
            this.CommentsGroupBox.Text = "Коментарии к регистру реабилитации";
            // 
            // AddCommentLink
            // 
            this.AddCommentLink.AutoSize = true;
            this.AddCommentLink.Location = new System.Drawing.Point(327, 2);
            this.AddCommentLink.Name = "AddCommentLink";
            this.AddCommentLink.Size = new System.Drawing.Size(57, 13);
            this.AddCommentLink.TabIndex = 22;
            this.AddCommentLink.TabStop = true;
            this.AddCommentLink.Text = "Добавить";
            // 
            // DeleteCommentLink
            // 
            this.DeleteCommentLink.AutoSize = true;
            this.DeleteCommentLink.Location = new System.Drawing.Point(409, 2);
            this.DeleteCommentLink.Name = "DeleteCommentLink";
            this.DeleteCommentLink.Size = new System.Drawing.Size(50, 13);
            this.DeleteCommentLink.TabIndex = 23;
            this.DeleteCommentLink.TabStop = true;
            this.DeleteCommentLink.Text = "Удалить";
            // 
            // groupBox1
            // 
            this.groupBox1.Location = new System.Drawing.Point(503, 447);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(496, 210);
            this.groupBox1.TabIndex = 12;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Реабилитация";
            // 
            // PolyclynicDoctorGroupBox
            // 
            this.PolyclynicDoctorGroupBox.Controls.Add(this.AddDocLink);
            this.PolyclynicDoctorGroupBox.Controls.Add(this.DocumentsListView2);
            this.PolyclynicDoctorGroupBox.Controls.Add(this.DeleteDocLink);
            this.PolyclynicDoctorGroupBox.Location = new System.Drawing.Point(6, 54);
            this.PolyclynicDoctorGroupBox.Name = "PolyclynicDoctorGroupBox";
            this.PolyclynicDoctorGroupBox.Size = new System.Drawing.Size(470, 178);
            this.PolyclynicDoctorGroupBox.TabIndex = 14;
            this.PolyclynicDoctorGroupBox.TabStop = false;
            this.PolyclynicDoctorGroupBox.Text = "Документы";
            // 
            // AddDocLink
            // 
            this.AddDocLink.AutoSize = true;
            this.AddDocLink.Enabled = false;
            this.AddDocLink.Location = new System.Drawing.Point(327, -1);
            this.AddDocLink.Name = "AddDocLink";
            this.AddDocLink.Size = new System.Drawing.Size(57, 13);
            this.AddDocLink.TabIndex = 11;
            this.AddDocLink.TabStop = true;
            this.AddDocLink.Text = "Добавить";
            // 
            // DocumentsListView2
            // 
            this.DocumentsListView2.CanOpenObjects = true;
            this.DocumentsListView2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DocumentsListView2.ForceReadOnly = false;
            this.DocumentsListView2.FullRowSelect = true;
            this.DocumentsListView2.GridLines = true;
            this.DocumentsListView2.HideSelection = false;
            this.DocumentsListView2.Location = new System.Drawing.Point(3, 16);
            this.DocumentsListView2.Name = "DocumentsListView2";
            this.DocumentsListView2.OwnerDraw = true;
            this.DocumentsListView2.SelectedObject = null;
            this.DocumentsListView2.ShowItemToolTips = true;
            this.DocumentsListView2.Size = new System.Drawing.Size(464, 159);
            this.DocumentsListView2.StyleType = null;
            this.DocumentsListView2.TabIndex = 0;
            this.DocumentsListView2.UseCompatibleStateImageBehavior = false;
            this.DocumentsListView2.View = System.Windows.Forms.View.Details;
            // 
            // DeleteDocLink
            // 
            this.DeleteDocLink.AutoSize = true;
            this.DeleteDocLink.Enabled = false;
            this.DeleteDocLink.Location = new System.Drawing.Point(409, -1);
            this.DeleteDocLink.Name = "DeleteDocLink";
            this.DeleteDocLink.Size = new System.Drawing.Size(50, 13);
            this.DeleteDocLink.TabIndex = 10;
            this.DeleteDocLink.TabStop = true;
            this.DeleteDocLink.Text = "Удалить";
            // 
            // PatientGroupBox
            // 
            this.PatientGroupBox.Controls.Add(this.CancelLabel);
            this.PatientGroupBox.Controls.Add(this.StatusLabel);
            this.PatientGroupBox.Controls.Add(this.label2);
            this.PatientGroupBox.Controls.Add(this.AddressDbcLabel);
            this.PatientGroupBox.Controls.Add(this.SexDbcLabel);
            this.PatientGroupBox.Controls.Add(this.BirthdbcLabel);
            this.PatientGroupBox.Controls.Add(this.FIOdbcLabel);
            this.PatientGroupBox.Controls.Add(this.label4);
            this.PatientGroupBox.Controls.Add(this.SexLabel);
            this.PatientGroupBox.Controls.Add(this.BirthDateLabel);
            this.PatientGroupBox.Controls.Add(this.FIOLabel);
            this.PatientGroupBox.Location = new System.Drawing.Point(15, 18);
            this.PatientGroupBox.Name = "PatientGroupBox";
            this.PatientGroupBox.Size = new System.Drawing.Size(984, 152);
            this.PatientGroupBox.TabIndex = 16;
            this.PatientGroupBox.TabStop = false;
            this.PatientGroupBox.Text = "Данные пациента";
            // 
            // CancelLabel
            // 
            this.CancelLabel.AutoSize = true;
            this.CancelLabel.BackColor = System.Drawing.SystemColors.Control;
            this.CancelLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.CancelLabel.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.CancelLabel.Location = new System.Drawing.Point(605, 56);
            this.CancelLabel.Name = "CancelLabel";
            this.CancelLabel.Size = new System.Drawing.Size(169, 13);
            this.CancelLabel.TabIndex = 10;
            this.CancelLabel.Text = "Курс отменен заведующим";
            this.CancelLabel.Visible = false;
            // 
            // StatusLabel
            // 
            this.StatusLabel.AutoSize = true;
            this.StatusLabel.BackColor = System.Drawing.SystemColors.Control;
            this.StatusLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.StatusLabel.ForeColor = System.Drawing.Color.Blue;
            this.StatusLabel.Location = new System.Drawing.Point(679, 25);
            this.StatusLabel.Name = "StatusLabel";
            this.StatusLabel.Size = new System.Drawing.Size(66, 13);
            this.StatusLabel.TabIndex = 9;
            this.StatusLabel.Text = "dbcLabel1";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(605, 25);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(44, 13);
            this.label2.TabIndex = 8;
            this.label2.Text = "Статус:";
            // 
            // AddressDbcLabel
            // 
            this.AddressDbcLabel.AutoSize = true;
            this.AddressDbcLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.AddressDbcLabel.Location = new System.Drawing.Point(133, 118);
            this.AddressDbcLabel.Name = "AddressDbcLabel";
            this.AddressDbcLabel.Size = new System.Drawing.Size(66, 13);
            this.AddressDbcLabel.TabIndex = 7;
            this.AddressDbcLabel.Text = "dbcLabel4";
            // 
            // SexDbcLabel
            // 
            this.SexDbcLabel.AutoSize = true;
            this.SexDbcLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.SexDbcLabel.Location = new System.Drawing.Point(133, 87);
            this.SexDbcLabel.Name = "SexDbcLabel";
            this.SexDbcLabel.Size = new System.Drawing.Size(66, 13);
            this.SexDbcLabel.TabIndex = 6;
            this.SexDbcLabel.Text = "dbcLabel3";
            // 
            // BirthdbcLabel
            // 
            this.BirthdbcLabel.AutoSize = true;
            this.BirthdbcLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.BirthdbcLabel.Location = new System.Drawing.Point(133, 56);
            this.BirthdbcLabel.Name = "BirthdbcLabel";
            this.BirthdbcLabel.Size = new System.Drawing.Size(66, 13);
            this.BirthdbcLabel.TabIndex = 5;
            this.BirthdbcLabel.Text = "dbcLabel2";
            // 
            // FIOdbcLabel
            // 
            this.FIOdbcLabel.AutoSize = true;
            this.FIOdbcLabel.BackColor = System.Drawing.SystemColors.Control;
            this.FIOdbcLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.FIOdbcLabel.Location = new System.Drawing.Point(133, 25);
            this.FIOdbcLabel.Name = "FIOdbcLabel";
            this.FIOdbcLabel.Size = new System.Drawing.Size(66, 13);
            this.FIOdbcLabel.TabIndex = 4;
            this.FIOdbcLabel.Text = "dbcLabel1";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(11, 118);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(41, 13);
            this.label4.TabIndex = 3;
            this.label4.Text = "Адрес:";
            // 
            // SexLabel
            // 
            this.SexLabel.AutoSize = true;
            this.SexLabel.Location = new System.Drawing.Point(11, 87);
            this.SexLabel.Name = "SexLabel";
            this.SexLabel.Size = new System.Drawing.Size(30, 13);
            this.SexLabel.TabIndex = 2;
            this.SexLabel.Text = "Пол:";
            // 
            // BirthDateLabel
            // 
            this.BirthDateLabel.AutoSize = true;
            this.BirthDateLabel.Location = new System.Drawing.Point(11, 56);
            this.BirthDateLabel.Name = "BirthDateLabel";
            this.BirthDateLabel.Size = new System.Drawing.Size(89, 13);
            this.BirthDateLabel.TabIndex = 1;
            this.BirthDateLabel.Text = "Дата рождения:";
            // 
            // FIOLabel
            // 
            this.FIOLabel.AutoSize = true;
            this.FIOLabel.Location = new System.Drawing.Point(11, 25);
            this.FIOLabel.Name = "FIOLabel";
            this.FIOLabel.Size = new System.Drawing.Size(37, 13);
            this.FIOLabel.TabIndex = 0;
            this.FIOLabel.Text = "ФИО:";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.DirectionButton);
            this.groupBox2.Controls.Add(this.PolyclinicDoctorButton);
            this.groupBox2.Controls.Add(this.PolyclynicDoctorGroupBox);
            this.groupBox2.Location = new System.Drawing.Point(15, 176);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(482, 262);
            this.groupBox2.TabIndex = 17;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Врач поликлиники";
            // 
            // DirectionButton
            // 
            this.DirectionButton.BackColor = System.Drawing.Color.Transparent;
            this.DirectionButton.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.DirectionButton.ForeColor = System.Drawing.Color.Black;
            this.DirectionButton.GlowColor = System.Drawing.Color.Teal;
            this.DirectionButton.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.DirectionButton.Location = new System.Drawing.Point(9, 19);
            this.DirectionButton.Name = "DirectionButton";
            this.DirectionButton.Size = new System.Drawing.Size(464, 27);
            this.DirectionButton.TabIndex = 10;
            this.DirectionButton.Text = "Направление";
            this.DirectionButton.Click += new System.EventHandler(this.DirectionButton_Clicked);
            // 
            // PolyclinicDoctorButton
            // 
            this.PolyclinicDoctorButton.BackColor = System.Drawing.Color.White;
            this.PolyclinicDoctorButton.ForeColor = System.Drawing.Color.Black;
            this.PolyclinicDoctorButton.Location = new System.Drawing.Point(9, 233);
            this.PolyclinicDoctorButton.Name = "PolyclinicDoctorButton";
            this.PolyclinicDoctorButton.Size = new System.Drawing.Size(464, 23);
            this.PolyclinicDoctorButton.TabIndex = 11;
            this.PolyclinicDoctorButton.Text = "Отправить";
            this.PolyclinicDoctorButton.Click += new System.EventHandler(this.PolyclinicDoctorButton_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(10, 60);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(178, 13);
            this.label1.TabIndex = 19;
            this.label1.Text = "Ожидаемая дата госпитализации";
            // 
            // HospitalizationDateVCLibDateBox
            // 
            this.HospitalizationDateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.HospitalizationDateVCLibDateBox.EditTextInShortDateFromat = true;
            this.HospitalizationDateVCLibDateBox.Location = new System.Drawing.Point(248, 60);
            this.HospitalizationDateVCLibDateBox.Name = "HospitalizationDateVCLibDateBox";
            this.HospitalizationDateVCLibDateBox.Size = new System.Drawing.Size(225, 20);
            this.HospitalizationDateVCLibDateBox.TabIndex = 20;
            // 
            // ResponsibleGroupBox
            // 
            this.ResponsibleGroupBox.Controls.Add(this.ManagerButton);
            this.ResponsibleGroupBox.Controls.Add(this.CancelButton);
            this.ResponsibleGroupBox.Controls.Add(this.HospitalizationDateVCLibDateBox);
            this.ResponsibleGroupBox.Controls.Add(this.CommentsGroupBox);
            this.ResponsibleGroupBox.Controls.Add(this.label1);
            this.ResponsibleGroupBox.Location = new System.Drawing.Point(15, 447);
            this.ResponsibleGroupBox.Name = "ResponsibleGroupBox";
            this.ResponsibleGroupBox.Size = new System.Drawing.Size(482, 210);
            this.ResponsibleGroupBox.TabIndex = 21;
            this.ResponsibleGroupBox.TabStop = false;
            this.ResponsibleGroupBox.Text = "Заведующий";
            // 
            // ManagerButton
            // 
            this.ManagerButton.BackColor = System.Drawing.Color.White;
            this.ManagerButton.ForeColor = System.Drawing.Color.Black;
            this.ManagerButton.Location = new System.Drawing.Point(248, 20);
            this.ManagerButton.Name = "ManagerButton";
            this.ManagerButton.Size = new System.Drawing.Size(225, 23);
            this.ManagerButton.TabIndex = 13;
            this.ManagerButton.Text = "Подтвердить реабилитацию";
            this.ManagerButton.Click += new System.EventHandler(this.ManagerButton_Click);
            // 
            // CancelButton
            // 
            this.CancelButton.BackColor = System.Drawing.Color.White;
            this.CancelButton.ForeColor = System.Drawing.Color.Black;
            this.CancelButton.Location = new System.Drawing.Point(9, 20);
            this.CancelButton.Name = "CancelButton";
            this.CancelButton.Size = new System.Drawing.Size(216, 23);
            this.CancelButton.TabIndex = 12;
            this.CancelButton.Text = "Отменить реабилитацию";
            this.CancelButton.Click += new System.EventHandler(this.CancelButton_Click);
            // 
            // RehabRegistryCourseForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.ResponsibleGroupBox);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.PatientGroupBox);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.MOKGroupBox);
            this.FetchMode = default(PriteTra.UI.FetchMode);
            this.MinimumSize = new System.Drawing.Size(1010, 658);
            this.Name = "RehabRegistryCourseForm";
            this.Size = new System.Drawing.Size(1010, 665);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            this.MOKGroupBox.ResumeLayout(false);
            this.MOKGroupBox.PerformLayout();
            this.CommentsGroupBox.ResumeLayout(false);
            this.CommentsGroupBox.PerformLayout();
            this.PolyclynicDoctorGroupBox.ResumeLayout(false);
            this.PolyclynicDoctorGroupBox.PerformLayout();
            this.PatientGroupBox.ResumeLayout(false);
            this.PatientGroupBox.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.ResponsibleGroupBox.ResumeLayout(false);
            this.ResponsibleGroupBox.PerformLayout();
            this.ResumeLayout(false);
        }
        #endregion
	}
}
