/*
 * Binds a commission-member form to an MDK_POST object. The member is either a staff post picked
 * in a filtered lookup or a free-text invited specialist, and a list shows the rehabilitation
 * tasks assigned to that member. CustomInitControls binds the controls, and GetRequiredAttributes
 * loads the fields that RefreshData and the handlers read through the parent diagnosis.
 * RefreshData syncs the radio buttons from the data, except when internalRefresh marks a refresh
 * started by a radio click. Insert and Delete on the task list link and unlink tasks and mark the
 * form dirty.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.ComponentModel;
using PriteTra;
using PriteTra.Common;
using PriteTra.Expression;
using PriteTra.Processes.UI;
using PriteTra.UI;
using PriteTra.UI.Common;
using AKUZ.Entities;
using PriteTra.Common.UI;

namespace AKUZ.Client
{
	/// <summary>
	/// Форма ввода/просмотра стороны Врачебной комиссии, ответственной за МКФ-диагноз
	/// </summary>
	public class MdkPostForm : AKUZDataForm
	{
		#region Constructor

		public MdkPostForm()
		{
			InitializeComponent();
			// Starting true makes the first RefreshData run the one-time setup branch.
			this.firstRefresh = true;
		}

		#endregion

		#region Values

		/// <summary>
		/// Compared with the parent diagnosis state value; when they are equal, the first refresh
		/// makes the whole form read-only.
		/// </summary>
		private const int AcceptedDiagnosisState = 5;

		/// <summary>
		/// Set by the radio handlers around their own RefreshData call, so the else branch does not
		/// re-check the radio buttons from data they have just cleared.
		/// </summary>
		private bool internalRefresh = false;
		private bool firstRefresh;
		public MEDICAL_EXAMINATION Examination;
		public POST CurrentPost;
		public DateTime? CurrentDateTime;

		#endregion

		#region Properties
		
		private MDK_POST MdkPost
		{
			// The cast throws InvalidCastException if the form is bound to an object of another
			// type.
			get { return (MDK_POST)this.DataObjectAtPath; }
		}

		#endregion

		#region Overrides

		protected override void CustomInitControls()
		{
			this.PostVCLibLinkBox.SetDataPath(MDK_POST.sipPost);
			this.Connect(this.PostVCLibLinkBox);
			
			this.InvitedPostDbcTextBox.SetDataPath(MDK_POST.siaInvitedPost);
			this.Connect(this.InvitedPostDbcTextBox);
			
			this.RehabilitationTasksDbcListView2.SetDataPath(MDK_POST.sicRehabilitationTasks);
			// The three paths match the three designer columns in order: task name, the display
			// name of the record's post, and comments.
			PathsList attributes = new PathsList();
			attributes.Add(new Path(REHABILITATION_TASK.sipRehabilitationTaskDictionary, REHABILITATION_TASK_DICTIONARY.siaTaskName));
			attributes.Add(new Path(MKF_DIAGNOSIS_RECORD.sipRecordPost, BaseObject.SSDisplayName));
			attributes.Add(new Path(MKF_DIAGNOSIS_RECORD.siaComments));
			this.RehabilitationTasksDbcListView2.Attributes = attributes;
			this.Connect(this.RehabilitationTasksDbcListView2);
		}

		public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
		{
			PathsCollection attributes = base.GetRequiredAttributes(context);
			// Loads the other members of the same diagnosis with their posts, which
			// PostVCLibLinkBox_OnSelecting walks.
			attributes.Add(new Path(MDK_POST.sipMkfDiagnosis, MKF_DIAGNOSIS.sicMdkPosts, MDK_POST.sipPost, RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.sipLpuMain));
			attributes.Add(new Path(MDK_POST.sipMkfDiagnosis, MKF_DIAGNOSIS.sichMkfDiagnosisState));
			// Record IDs of all tasks of the diagnosis and of this member's own tasks.
			attributes.Add(new Path(MDK_POST.sipMkfDiagnosis, MKF_DIAGNOSIS.sicRehabilitationTasks, MKF_DIAGNOSIS_RECORD.siaMkfDiagnosisRecordID));
			attributes.Add(new Path(MDK_POST.sicRehabilitationTasks, MKF_DIAGNOSIS_RECORD.siaMkfDiagnosisRecordID));
			return attributes;
		}
		
		public override void RefreshData()
		{
			base.RefreshData();
			
			if (this.firstRefresh)
			{
				// Checked only on the first refresh, so the lock is applied once.
				if (MdkPost.MkfDiagnosis.MkfDiagnosisState.Value == AcceptedDiagnosisState)
					SetReadOnly(this, true);

				if (MdkPost.IsNew)
				{
					this.PostradioButton.Checked = true;
					this.InvitedPostDbcTextBox.Enabled = false;
					// A new member that already has tasks cannot add more objects through the
					// list.
					if (MdkPost.RehabilitationTasks.Count > 0)
						this.RehabilitationTasksDbcListView2.CanAddObjects = false;
				}
				this.firstRefresh = false;
			}
			else
			{
				// The data decides the mode: a set Post wins over a non-empty InvitedPost, and if
				// both are empty the current radio state stays.
				if (!this.internalRefresh)
				{
					if (MdkPost.Post != null)
					{
						this.PostradioButton.Checked = true;
						this.InvitedPostDbcTextBox.Enabled = false;
					}
					else if (!MdkPost.InvitedPost.IsEmpty)
					{
						this.InvitedradioButton.Checked = true;
						this.PostVCLibLinkBox.Enabled = false;
					}
				}
			}

			// Runs on every refresh, so the radio buttons and the task list stay disabled in
			// read-only mode.
			if (this.ForceReadOnly)
			{
				this.RehabilitationTasksDbcListView2.Enabled = false;
				this.PostradioButton.Enabled = false;
				this.InvitedradioButton.Enabled = false;
			}
		}

		/// <summary>
		/// Walks the control tree and sets ForceReadOnly on data-bound controls. Any other control
		/// below the form, except the parts of a data control, is disabled.
		/// </summary>
		private void SetReadOnly(Control control, bool onlyRead)
		{
			IDataControl dataControl = control as IDataControl;
			if (dataControl != null)
				dataControl.ForceReadOnly = onlyRead;
			else if (control != this && !(control.Parent is IDataControl))
				control.Enabled = !onlyRead;
			// The recursion also enters the children of a data control, so nested data controls
			// get the flag too.
			foreach (Control innerControl in control.Controls)
				SetReadOnly(innerControl, onlyRead);
		}

		#endregion

		#region EventHandlers

		private void PostradioButton_Click(object sender, EventArgs e)
		{
			if (PostradioButton.Checked)
			{
				// Must be reset after the refresh, or later refreshes would stop syncing the radio
				// buttons from the data.
				internalRefresh = true;
				// Choosing a post clears the invited text, so this path leaves only one of the two
				// identities set.
				MdkPost.InvitedPost.IsNull = true;
				InvitedPostDbcTextBox.Enabled = false;
				PostVCLibLinkBox.Enabled = true;
				RefreshData();
				internalRefresh = false;
			}
		}

		private void InvitedradioButton_Click(object sender, EventArgs e)
		{
			if (InvitedradioButton.Checked)
			{
				internalRefresh = true;
				// Mirrors the post handler: clearing Post lets InvitedPost decide the mode on
				// later refreshes.
				MdkPost.Post = null;
				InvitedPostDbcTextBox.Enabled = true;
				PostVCLibLinkBox.Enabled = false;
				RefreshData();
				internalRefresh = false;
			}
		}

		private void PostVCLibLinkBox_OnSelecting(object sender, EventArgs e)
		{
			// Limits the lookup to resources whose division's branch belongs to the configured
			// LpuMain.
			Criteria criteria = new Criteria();
			criteria.Add(
				new Criterion(
					new Path(RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.sipLpuMain),
					new BaseObjectOperand(LocalConfiguration.LpuMain)));
			foreach (MDK_POST mdkPost in MdkPost.MkfDiagnosis.MdkPosts)
			{
				// One ResourceID criterion per member of the same diagnosis, this one included,
				// that has a Post; members with only an invited specialist add none.
				if (mdkPost.Post != null)
					criteria.Add(
						new Criterion(RESOURCE.siaResourceID,
							new ConstOperand(
								mdkPost.Post.ResourceID.Value), true)); //делегированные сотрудники
			}
			PostVCLibLinkBox.HiddenFilter = criteria;
		}

		private void RehabilitationTasksDbcListView2_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Insert)
			{
				// Without an Examination set by the caller, no task can be added and a message is
				// shown instead.
				if (Examination != null)
				{
					List<string> fetchIgnoredIds = new List<string>();

					// Collects tasks of this diagnosis that already have a commission member, to pass
					// as a NotIn filter below.
					foreach (REHABILITATION_TASK rehabilitationTask in MdkPost.MkfDiagnosis.RehabilitationTasks)
					{
						if (rehabilitationTask.MdkPost != null)
						{
							fetchIgnoredIds.Add(rehabilitationTask.PrimaryKeyAsString);
						}
					}

					StandardListFormParameters frm = new StandardListFormParameters();
					frm.Entity = "AKUZ.REHABILITATION_TASK";
					frm.Context = "Постановка задачи";
					frm.SaveListState = false;
					Criteria criteria = new Criteria();
					// Offers only tasks of this diagnosis that have no member yet.
					criteria.Add(new Criterion(new Path(REHABILITATION_TASK.sipMdkPost), new ConstOperand(null)));
					criteria.Add(new Criterion(new Path(MKF_DIAGNOSIS_RECORD.sipMkfDiagnosis), new BaseObjectOperand(MdkPost.MkfDiagnosis)));

					// The NotIn list is built from the in-memory collection, so it can also
					// exclude tasks that were linked on the form but not yet stored.
					if (fetchIgnoredIds.Count > 0)
						criteria.Add(new Criterion(new Path(MKF_DIAGNOSIS_RECORD.siaMkfDiagnosisRecordID), new ConstOperand(fetchIgnoredIds), CriterionOperator.NotIn));

					frm.HiddenFilterLexem = criteria;
					frm.FetchAttributes = new PathsCollection(
						new Path(REHABILITATION_TASK.sipRehabilitationTaskDictionary, REHABILITATION_TASK_DICTIONARY.siaTaskName));
					frm.FetchAttributes.Add(new Path(MKF_DIAGNOSIS_RECORD.sipRecordPost, BaseObject.SSDisplayName));
					frm.FetchAttributes.Add(new Path(MKF_DIAGNOSIS_RECORD.siaComments));
					REHABILITATION_TASK selectedRehabilitationTask = (REHABILITATION_TASK)OpenListProcess.OpenListModal(frm);
					// A null result leaves the member unchanged.
					if (selectedRehabilitationTask != null)
					{
						// Both sides of the link are set, then SetDirty marks the change before
						// the list is redrawn.
						selectedRehabilitationTask.MdkPost = MdkPost;
						MdkPost.RehabilitationTasks.AddChild(selectedRehabilitationTask);
						SetDirty();
						RefreshData();
					}
				}
				else
					MessageBox.Show("Нельзя назначать, отменять, изменять задачи без предшествующего осмотра пациента");
			}

			if (e.KeyCode == Keys.Delete)
			{
				REHABILITATION_TASK selectedRehabilitationTask = this.RehabilitationTasksDbcListView2.SelectedObject as REHABILITATION_TASK;
				if (selectedRehabilitationTask != null)
				{
					// Clears both sides of the link set by Insert; unlike Insert, no RefreshData
					// follows.
					MdkPost.RehabilitationTasks.Remove(selectedRehabilitationTask);
					selectedRehabilitationTask.MdkPost = null;
					SetDirty();
				}
			}
		}

		#endregion

        #region Designer

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components holds the designer-created components and is disposed only on explicit
            // disposal.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.PostLabel = new System.Windows.Forms.Label();
			this.InvitedPostLabel = new System.Windows.Forms.Label();
			this.RehabilitationTasksLabel = new System.Windows.Forms.Label();
			this.PostVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.InvitedPostDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.RehabilitationTasksDbcListView2 = new PriteTra.UI.DbcListView();
			this.Задача = new System.Windows.Forms.ColumnHeader();
			this.Постановщик = new System.Windows.Forms.ColumnHeader();
			this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
			this.PostradioButton = new System.Windows.Forms.RadioButton();
			this.InvitedradioButton = new System.Windows.Forms.RadioButton();

			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
			this.SuspendLayout();
			// 
			// PostLabel
			// 
			this.PostLabel.AutoSize = true;
			this.PostLabel.Font = new System.Drawing.Font("Segoe UI Semibold", 12F, System.Drawing.FontStyle.Bold);
			this.PostLabel.Location = new System.Drawing.Point(32, 8);
			this.PostLabel.Name = "PostLabel";
			this.PostLabel.Size = new System.Drawing.Size(90, 21);
			this.PostLabel.TabIndex = 2;
			this.PostLabel.Text = "Сотрудник";
			// 
			// InvitedPostLabel
			// 
			this.InvitedPostLabel.AutoSize = true;
			this.InvitedPostLabel.Font = new System.Drawing.Font("Segoe UI Semibold", 12F, System.Drawing.FontStyle.Bold);
			this.InvitedPostLabel.Location = new System.Drawing.Point(32, 44);
			this.InvitedPostLabel.Name = "InvitedPostLabel";
			this.InvitedPostLabel.Size = new System.Drawing.Size(218, 21);
			this.InvitedPostLabel.TabIndex = 4;
			this.InvitedPostLabel.Text = "Приглашенный специалист";
			// 
			// RehabilitationTasksLabel
			// 
			this.RehabilitationTasksLabel.AutoSize = true;
			this.RehabilitationTasksLabel.Font = new System.Drawing.Font("Segoe UI", 11F);
			this.RehabilitationTasksLabel.Location = new System.Drawing.Point(8, 84);
			this.RehabilitationTasksLabel.Name = "RehabilitationTasksLabel";
			this.RehabilitationTasksLabel.Size = new System.Drawing.Size(162, 20);
			this.RehabilitationTasksLabel.TabIndex = 6;
			this.RehabilitationTasksLabel.Text = "Задача реабилитации";
			// 
			// PostVCLibLinkBox
			// 
			this.PostVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.PostVCLibLinkBox.EnteredText = "";
			this.PostVCLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
			this.PostVCLibLinkBox.Location = new System.Drawing.Point(270, 9);
			this.PostVCLibLinkBox.Name = "PostVCLibLinkBox";
			this.PostVCLibLinkBox.Size = new System.Drawing.Size(469, 20);
			this.PostVCLibLinkBox.TabIndex = 3;
			this.PostVCLibLinkBox.OnSelecting += new System.EventHandler(this.PostVCLibLinkBox_OnSelecting);
			// 
			// InvitedPostDbcTextBox
			// 
			this.InvitedPostDbcTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.InvitedPostDbcTextBox.Location = new System.Drawing.Point(270, 35);
			this.InvitedPostDbcTextBox.Multiline = true;
			this.InvitedPostDbcTextBox.Name = "InvitedPostDbcTextBox";
			this.InvitedPostDbcTextBox.Size = new System.Drawing.Size(469, 46);
			this.InvitedPostDbcTextBox.TabIndex = 5;
			// 
			// RehabilitationTasksDbcListView2
			// 
			this.RehabilitationTasksDbcListView2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.RehabilitationTasksDbcListView2.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.Задача,
            this.Постановщик,
            this.columnHeader1});
			this.RehabilitationTasksDbcListView2.FullRowSelect = true;
			this.RehabilitationTasksDbcListView2.GridLines = true;
			this.RehabilitationTasksDbcListView2.Location = new System.Drawing.Point(270, 87);
			this.RehabilitationTasksDbcListView2.MultiSelect = false;
			this.RehabilitationTasksDbcListView2.Name = "RehabilitationTasksDbcListView2";
			this.RehabilitationTasksDbcListView2.OwnerDraw = true;
			this.RehabilitationTasksDbcListView2.SelectedObject = null;
			this.RehabilitationTasksDbcListView2.ShowItemToolTips = true;
			this.RehabilitationTasksDbcListView2.Size = new System.Drawing.Size(469, 145);
			this.RehabilitationTasksDbcListView2.StyleType = null;
			this.RehabilitationTasksDbcListView2.TabIndex = 7;
			this.RehabilitationTasksDbcListView2.UseCompatibleStateImageBehavior = false;
			this.RehabilitationTasksDbcListView2.View = System.Windows.Forms.View.Details;
			this.RehabilitationTasksDbcListView2.ViewFilter = null;
			this.RehabilitationTasksDbcListView2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.RehabilitationTasksDbcListView2_KeyDown);
			// 
			// Задача
			// 
			this.Задача.Text = "Задача";
			this.Задача.Width = 144;
			// 
			// Постановщик
			// 
			this.Постановщик.Text = "Постановщик";
			this.Постановщик.Width = 150;
			// 
			// columnHeader1
			// 
			this.columnHeader1.Text = "Комментарий";
			this.columnHeader1.Width = 140;
			// 
			// PostradioButton
			// 
			this.PostradioButton.AutoSize = true;
			this.PostradioButton.Checked = true;
			this.PostradioButton.Location = new System.Drawing.Point(12, 14);
			this.PostradioButton.Name = "PostradioButton";
			this.PostradioButton.Size = new System.Drawing.Size(14, 13);
			this.PostradioButton.TabIndex = 8;
			this.PostradioButton.TabStop = true;
			this.PostradioButton.UseVisualStyleBackColor = true;
			this.PostradioButton.Click += new System.EventHandler(this.PostradioButton_Click);
			// 
			// InvitedradioButton
			// 
			this.InvitedradioButton.AutoSize = true;
			this.InvitedradioButton.Location = new System.Drawing.Point(12, 50);
			this.InvitedradioButton.Name = "InvitedradioButton";
			this.InvitedradioButton.Size = new System.Drawing.Size(14, 13);
			this.InvitedradioButton.TabIndex = 9;
			this.InvitedradioButton.UseVisualStyleBackColor = true;
			this.InvitedradioButton.Click += new System.EventHandler(this.InvitedradioButton_Click);
			// 
			// MdkPostForm
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.Controls.Add(this.InvitedradioButton);
			this.Controls.Add(this.PostradioButton);
			this.Controls.Add(this.PostLabel);
			this.Controls.Add(this.PostVCLibLinkBox);
			this.Controls.Add(this.InvitedPostLabel);
			this.Controls.Add(this.InvitedPostDbcTextBox);
			this.Controls.Add(this.RehabilitationTasksLabel);
			this.Controls.Add(this.RehabilitationTasksDbcListView2);
			this.FetchMode = PriteTra.UI.FetchMode.Default;
			this.Font = new System.Drawing.Font("Segoe UI", 9F);
			this.MaximumSize = new System.Drawing.Size(742, 235);
			this.MinimumSize = new System.Drawing.Size(742, 235);
			this.Name = "MdkPostForm";
			this.Size = new System.Drawing.Size(742, 235);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		#endregion
		
		#endregion

		/// <summary>
		/// Designer fields; the radio handlers and RefreshData enable PostVCLibLinkBox and
		/// InvitedPostDbcTextBox in turn.
		/// </summary>
		private VCLibLinkBox PostVCLibLinkBox;
		private Label InvitedPostLabel;
		private Label PostLabel;
		private DbcTextBox InvitedPostDbcTextBox;
		private DbcListView RehabilitationTasksDbcListView2;
		private Label RehabilitationTasksLabel;
		private ColumnHeader Задача;
		private ColumnHeader Постановщик;
		private ColumnHeader columnHeader1;
		private RadioButton PostradioButton;
		private RadioButton InvitedradioButton;
		private IContainer components;
    }
}
