/*
 * Lets the user pick a visit place, see which users are connected to it, and connect or disconnect
 * this client through IndicatorPanelClientModule. The form keeps its own candidate place in
 * _VisitPlace, separate from the module's active VisitPlace. RefreshControls shows the active
 * place when there is one and the candidate otherwise. Every action that changes either place
 * calls RefreshConnectedUsers and then RefreshControls, so the list and buttons stay in step.
 * RefreshConnectedUsers also detects when the server no longer reports a current session and
 * switches the module off.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using PriteTra.Common;
using PriteTra.Common.UI;
using PriteTra.Expression;
using PriteTra.UI;
using AKUZ.Entities;
using PriteTra.Controls.SimpleControls;
using PriteTra.Processes.UI;
using VCLib.Common;

namespace AKUZ.Client.IndicatorPanel
{
	public class SwitchVisitPlaceForm : BaseForm
	{
		/// <summary>
		/// Candidate place chosen in this form, distinct from
		/// IndicatorPanelClientModule.VisitPlace, which holds the place actually connected.
		/// </summary>
		private VisitPlaceInfo _VisitPlace;

		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Button CloseBtn;
		private System.Windows.Forms.TextBox VisitPlaceCodeTextBox;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Button AcceptVisitPlaceButton;
		private System.Windows.Forms.Button CancelVisitPlaceButton;
		private System.Windows.Forms.Button ChooseVisitPlaceBtn;
		private SmartListView ConnectedUsersListView;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.Button RefreshBtn;
		private System.Windows.Forms.ColumnHeader columnHeader2;
		private System.Windows.Forms.ColumnHeader columnHeader3;
		private System.Windows.Forms.TextBox VisitPlaceDescriptionTextBox;
		private System.Windows.Forms.NotifyIcon notifyIcon1;
		private System.Windows.Forms.Label label2;

		public SwitchVisitPlaceForm(VisitPlaceInfo visitPlace)
		{
			// Only CurrentVisitPlace is copied into a new holder, so choosing another place here
			// changes the form's candidate without touching the caller's object; visitPlace itself
			// must not be null.
			this._VisitPlace = new VisitPlaceInfo();
			this._VisitPlace.CurrentVisitPlace = visitPlace.CurrentVisitPlace;

			InitializeComponent();
		}

		/// <summary>
		/// Users are loaded before the controls are filled because RefreshConnectedUsers may switch
		/// the module off, and RefreshControls must then show the disconnected state.
		/// </summary>
		protected override void OnLoad(EventArgs e)
		{
			base.OnLoad(e);

			this.RefreshConnectedUsers();
			this.RefreshControls();
		}

		/// <summary>
		/// With an active module place, shows it and offers only disconnect, with choosing
		/// disabled; otherwise shows the candidate, or blank fields if there is none, and offers
		/// connect.
		/// </summary>
		private void RefreshControls()
		{
			if (IndicatorPanelClientModule.VisitPlace.CurrentVisitPlace != null)
			{
				this.VisitPlaceCodeTextBox.Text = IndicatorPanelClientModule.VisitPlace.CurrentVisitPlace.Code.Value;
				this.VisitPlaceDescriptionTextBox.Text = IndicatorPanelClientModule.VisitPlace.CurrentVisitPlace.PlaceDescription.Value;

				this.ChooseVisitPlaceBtn.Enabled = false;
				this.AcceptVisitPlaceButton.Visible = false;
				this.CancelVisitPlaceButton.Visible = true;
			}
			else
			{
				this.ChooseVisitPlaceBtn.Enabled = true;

				if (this._VisitPlace.CurrentVisitPlace != null)
				{
					this.VisitPlaceCodeTextBox.Text = this._VisitPlace.CurrentVisitPlace.Code.Value;
					this.VisitPlaceDescriptionTextBox.Text = this._VisitPlace.CurrentVisitPlace.PlaceDescription.Value;
				}
				else
				{
					this.VisitPlaceCodeTextBox.Text = String.Empty;
					this.VisitPlaceDescriptionTextBox.Text = String.Empty;
				}
				this.AcceptVisitPlaceButton.Visible = true;
				this.CancelVisitPlaceButton.Visible = false;
			}
		}

		/// <summary>
		/// Rebuilds the user list from the GetConnectedUsers process for the candidate place; with
		/// no candidate the list simply stays empty.
		/// </summary>
		private void RefreshConnectedUsers()
		{
			this.ConnectedUsersListView.Items.Clear();

			if (this._VisitPlace.CurrentVisitPlace != null)
			{
				Process process = new Process("GetConnectedUsers", this._VisitPlace.CurrentVisitPlace);
				ProcessOutput outArgs = process.Run();

				// A missing CurrentSession while the module still holds a place means this client
				// was disconnected elsewhere, so the module is switched off and the user is
				// warned.
				if (outArgs["CurrentSession"] == null && IndicatorPanelClientModule.VisitPlace.CurrentVisitPlace != null)
				{
					IndicatorPanelClientModule.SwitchOffVisitPlace();

					MessageBox.Show("ВНИМАНИЕ! Вы были отключены с текущего места приема.",
						"Синхронизация места приема", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				}


				// The result is keyed by the process object itself; each row is an object array
				// whose first two items are the user name and computer name, matching the two
				// columns.
				List<object[]> connectedUsersInfo = (List<object[]>)outArgs[process];

				foreach (object[] tmp in connectedUsersInfo)
				{
					this.ConnectedUsersListView.Items.Add(new ListViewItem(new string[] { (string)tmp[0], (string)tmp[1] }));
				}
			}
		}


		/// <summary>
		/// Guards against connecting twice or with no candidate, then reloads the list so the
		/// warning about other connected users reflects the server's current state before asking
		/// for confirmation.
		/// </summary>
		private void AcceptVisitPlaceButton_Click(object sender, EventArgs e)
		{
			if (IndicatorPanelClientModule.VisitPlace.CurrentVisitPlace != null)
			{
				MessageBox.Show("Место приема уже подключено!",
					"Подключение к месту приема", MessageBoxButtons.OK, MessageBoxIcon.Error);
				return;
			}

			if (this._VisitPlace.CurrentVisitPlace == null)
			{
				MessageBox.Show("Выберите место приема!",
					"Подключение к месту приема", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				return;
			}

			this.RefreshConnectedUsers();

			if (this.ConnectedUsersListView.Items.Count > 0)
			{
				if (DialogResult.Yes != MessageBox.Show("ВНИМАНИЕ! Есть подключенные к этому месту приема пользователи. Вы действительно хотите продолжить?",
					"Подключение к месту приема", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation))
					return;
			}
			else
			{
				if (DialogResult.Yes != MessageBox.Show("Вы действительно хотите подключиться к месту приема?",
					"Подключение к месту приема", MessageBoxButtons.YesNo, MessageBoxIcon.Question))
					return;
			}

			// Each result row holds a code in item 1 and a message in item 2; a nonzero code is
			// reported, e.g. code 3 with message X shows "Ошибка: 3. X", while rows with code 0
			// show nothing.
			foreach (object[] res in IndicatorPanelClientModule.SwitchOnVisitPlace(this._VisitPlace.CurrentVisitPlace))
			{
				int resCode = (int)res[1];
				string message = (string)res[2];

				if (resCode != 0)
				{
					MessageBox.Show(String.Format("Место приема не подключено.\r\nОшибка: {0}. {1} ", resCode, message),
						"Подключение к месту приема", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				}
			}

			// Runs even after reported errors, so the controls reflect whatever state the module
			// ended in.
			this.RefreshConnectedUsers();
			this.RefreshControls();
		}

		/// <summary>
		/// Disconnects through the module and redraws; the candidate _VisitPlace is kept, so
		/// afterwards the fields show it and connect is offered again.
		/// </summary>
		private void CancelVisitPlaceButton_Click(object sender, EventArgs e)
		{
			if (IndicatorPanelClientModule.VisitPlace.CurrentVisitPlace == null)
			{
				MessageBox.Show("Место приема уже отключено!",
					"Отключение места приема", MessageBoxButtons.OK, MessageBoxIcon.Error);
				return;
			}

			IndicatorPanelClientModule.SwitchOffVisitPlace();

			this.RefreshConnectedUsers();
			this.RefreshControls();
		}

		private void ChooseVisitPlaceBtn_Click(object sender, EventArgs e)
		{
			// Single-select modal list of VISIT_PLACE, restricted by a hidden filter to the local
			// branch.
			StandardListFormParameters frmParams = new StandardListFormParameters();
			frmParams.MultiSelect = false;
			frmParams.Entity = "AKUZ.VISIT_PLACE";
			frmParams.AutoSelectNewObject = true;
			frmParams.Caption = "Выберите место приема";
			frmParams.SaveListState = false;
			frmParams.FetchAttributes = new PathsCollection { VISIT_PLACE.siaCode, VISIT_PLACE.siaAudioOutputSound, VISIT_PLACE.siaPlaceDescription,
				new Path(VISIT_PLACE.sipBranch, BRANCH.siaBranchCode), 
				new Path(VISIT_PLACE.sipBranch, BRANCH.sipLpuMain, LPU_MAIN.siaCode), BaseObject.SSDisplayName };
			frmParams.HiddenFilterLexem = new Criterion(VISIT_PLACE.sipBranch, new BaseObjectOperand(LocalConfiguration.Branch));

			// With a current post, a preferred filter is added: a place qualifies when a
			// SCHEDULE_ITEM or a WORK_SCHEDULE_ITEM refers to it (OwnerQueryLevel = 1 ties each
			// subquery to the outer row) and that item's resource is the post itself or a room
			// linked to the post through POST_ROOM.
			if (LocalConfiguration.CurrentPost != null)
			{
				Criteria preferedFilterCrit = new Criteria(ConditionType.Or);

				CriterionExists visitPlaceExistsPost = new CriterionExists();
				visitPlaceExistsPost.EntityName = "AKUZ.SCHEDULE_ITEM";

				DateTime currDate = LocalConfiguration.GetDateTime().Date;
				Criteria criteriaAnd = new Criteria();
				criteriaAnd.Add(new Criterion(new Path(SCHEDULE_ITEM.sipPlace, VISIT_PLACE.siaVisitPlaceID), new Path(VISIT_PLACE.siaVisitPlaceID) { OwnerQueryLevel = 1 }));
				// The schedule must cover today: BeginDate <= today and EndDate >= today. Work
				// schedule items below carry no date condition.
				criteriaAnd.Add(new Criterion(new ConstOperand(currDate), new Path(SCHEDULE_ITEM.sipResourceSchedule, RESOURCE_SCHEDULE.siaBeginDate), CriterionOperator.GreaterOrEqual));
				criteriaAnd.Add(new Criterion(new ConstOperand(currDate), new Path(SCHEDULE_ITEM.sipResourceSchedule, RESOURCE_SCHEDULE.siaEndDate), CriterionOperator.LessOrEqual));

				Criteria criteriaOr = new Criteria(ConditionType.Or);
				criteriaOr.Add(new Criterion(new Path(SCHEDULE_ITEM.sipResourceSchedule, RESOURCE_SCHEDULE.sipResource), new BaseObjectOperand(LocalConfiguration.CurrentPost)));

				#region Изменения
				CriterionExists visitPlaceExistsPostRoom = new CriterionExists();
				visitPlaceExistsPostRoom.EntityName = "AKUZ.POST_ROOM";
				Criteria crt = new Criteria();
				crt.Add(new Criterion(new Path(POST_ROOM.sipRoom), new Path(SCHEDULE_ITEM.sipResourceSchedule, RESOURCE_SCHEDULE.sipResource) { OwnerQueryLevel = 1 }));
				crt.Add(new Criterion(new Path(POST_ROOM.sipPost), new BaseObjectOperand(LocalConfiguration.CurrentPost)));
				visitPlaceExistsPostRoom.Condition = crt;

				criteriaOr.Add(visitPlaceExistsPostRoom);
				#endregion
				
				criteriaAnd.Add(criteriaOr);

				visitPlaceExistsPost.Condition = criteriaAnd;
				preferedFilterCrit.Add(visitPlaceExistsPost);

				CriterionExists visitPlaceExistsWrkPost = new CriterionExists();
				visitPlaceExistsWrkPost.EntityName = "AKUZ.WORK_SCHEDULE_ITEM";

				Criteria criteriaAnd2 = new Criteria();
				criteriaAnd2.Add(new Criterion(new Path(WORK_SCHEDULE_ITEM.sipPlace, VISIT_PLACE.siaVisitPlaceID), new Path(VISIT_PLACE.siaVisitPlaceID) { OwnerQueryLevel = 1 }));

				Criteria criteriaOr2 = new Criteria(ConditionType.Or);
				criteriaOr2.Add(new Criterion(new Path(WORK_SCHEDULE_ITEM.sipWorkSchedule, WORK_SCHEDULE.sipResource), new BaseObjectOperand(LocalConfiguration.CurrentPost)));

				#region Изменения
				CriterionExists visitPlaceExistsWrkPostRoom = new CriterionExists();
				visitPlaceExistsWrkPostRoom.EntityName = "AKUZ.POST_ROOM";

				Criteria crt2 = new Criteria();
				crt2.Add(new Criterion(new Path(POST_ROOM.sipRoom), new Path(WORK_SCHEDULE_ITEM.sipWorkSchedule, WORK_SCHEDULE.sipResource) { OwnerQueryLevel = 1 }));
				crt2.Add(new Criterion(new Path(POST_ROOM.sipPost), new BaseObjectOperand(LocalConfiguration.CurrentPost)));
				visitPlaceExistsWrkPostRoom.Condition = crt2;

				criteriaOr2.Add(visitPlaceExistsWrkPostRoom);
				#endregion

				criteriaAnd2.Add(criteriaOr2);

				visitPlaceExistsWrkPost.Condition = criteriaAnd2;
				preferedFilterCrit.Add(visitPlaceExistsWrkPost);

				frmParams.PreferedFilterLexem = preferedFilterCrit;
			}

			// A cancelled selection or a non-VISIT_PLACE result leaves the current candidate
			// unchanged.
			VISIT_PLACE visitPlace = OpenListProcess.OpenListModal(frmParams) as VISIT_PLACE;

			if (visitPlace != null)
			{
				_VisitPlace.CurrentVisitPlace = visitPlace;

				RefreshConnectedUsers();
				RefreshControls();
			}
		}

		private void RefreshBtn_Click(object sender, EventArgs e)
		{
			this.RefreshConnectedUsers();
		}

		/// <summary>
		/// Releases designer components such as the notify icon before the base disposal.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		/// <summary>
		/// Designer layout; the Accept and Cancel buttons share the location (353, 36), so
		/// RefreshControls must keep exactly one of them visible.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SwitchVisitPlaceForm));
			this.CloseBtn = new System.Windows.Forms.Button();
			this.VisitPlaceCodeTextBox = new System.Windows.Forms.TextBox();
			this.label1 = new System.Windows.Forms.Label();
			this.AcceptVisitPlaceButton = new System.Windows.Forms.Button();
			this.CancelVisitPlaceButton = new System.Windows.Forms.Button();
			this.ChooseVisitPlaceBtn = new System.Windows.Forms.Button();
			this.ConnectedUsersListView = new SmartListView();
			this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.RefreshBtn = new System.Windows.Forms.Button();
			this.VisitPlaceDescriptionTextBox = new System.Windows.Forms.TextBox();
			this.notifyIcon1 = new System.Windows.Forms.NotifyIcon(this.components);
			this.label2 = new System.Windows.Forms.Label();
			this.groupBox1.SuspendLayout();
			this.SuspendLayout();
			// 
			// CloseBtn
			// 
			this.CloseBtn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.CloseBtn.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.CloseBtn.Location = new System.Drawing.Point(307, 217);
			this.CloseBtn.Name = "CloseBtn";
			this.CloseBtn.Size = new System.Drawing.Size(75, 23);
			this.CloseBtn.TabIndex = 5;
			this.CloseBtn.Text = "Закрыть";
			this.CloseBtn.UseVisualStyleBackColor = true;
			// 
			// VisitPlaceCodeTextBox
			// 
			this.VisitPlaceCodeTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.VisitPlaceCodeTextBox.Location = new System.Drawing.Point(105, 12);
			this.VisitPlaceCodeTextBox.Name = "VisitPlaceCodeTextBox";
			this.VisitPlaceCodeTextBox.ReadOnly = true;
			this.VisitPlaceCodeTextBox.Size = new System.Drawing.Size(55, 20);
			this.VisitPlaceCodeTextBox.TabIndex = 0;
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(13, 15);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(29, 13);
			this.label1.TabIndex = 0;
			this.label1.Text = "Код:";
			// 
			// AcceptVisitPlaceButton
			// 
			this.AcceptVisitPlaceButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.AcceptVisitPlaceButton.Image = ((System.Drawing.Image)(resources.GetObject("AcceptVisitPlaceButton.Image")));
			this.AcceptVisitPlaceButton.Location = new System.Drawing.Point(353, 36);
			this.AcceptVisitPlaceButton.Name = "AcceptVisitPlaceButton";
			this.AcceptVisitPlaceButton.Size = new System.Drawing.Size(29, 27);
			this.AcceptVisitPlaceButton.TabIndex = 2;
			this.AcceptVisitPlaceButton.UseVisualStyleBackColor = true;
			this.AcceptVisitPlaceButton.Click += new System.EventHandler(this.AcceptVisitPlaceButton_Click);
			// 
			// CancelVisitPlaceButton
			// 
			this.CancelVisitPlaceButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.CancelVisitPlaceButton.Image = ((System.Drawing.Image)(resources.GetObject("CancelVisitPlaceButton.Image")));
			this.CancelVisitPlaceButton.Location = new System.Drawing.Point(353, 36);
			this.CancelVisitPlaceButton.Name = "CancelVisitPlaceButton";
			this.CancelVisitPlaceButton.Size = new System.Drawing.Size(29, 27);
			this.CancelVisitPlaceButton.TabIndex = 3;
			this.CancelVisitPlaceButton.UseVisualStyleBackColor = true;
			this.CancelVisitPlaceButton.Click += new System.EventHandler(this.CancelVisitPlaceButton_Click);
			// 
			// ChooseVisitPlaceBtn
			// 
			this.ChooseVisitPlaceBtn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.ChooseVisitPlaceBtn.Location = new System.Drawing.Point(318, 36);
			this.ChooseVisitPlaceBtn.Name = "ChooseVisitPlaceBtn";
			this.ChooseVisitPlaceBtn.Size = new System.Drawing.Size(29, 27);
			this.ChooseVisitPlaceBtn.TabIndex = 2;
			this.ChooseVisitPlaceBtn.Text = "...";
			this.ChooseVisitPlaceBtn.UseVisualStyleBackColor = true;
			this.ChooseVisitPlaceBtn.Click += new System.EventHandler(this.ChooseVisitPlaceBtn_Click);
			// 
			// ConnectedUsersListView
			// 
			this.ConnectedUsersListView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.ConnectedUsersListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
				this.columnHeader2,
				this.columnHeader3});
			this.ConnectedUsersListView.FullRowSelect = true;
			this.ConnectedUsersListView.HeaderImages = null;
			this.ConnectedUsersListView.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
			this.ConnectedUsersListView.HideSelection = false;
			this.ConnectedUsersListView.Location = new System.Drawing.Point(6, 19);
			this.ConnectedUsersListView.Name = "ConnectedUsersListView";
			this.ConnectedUsersListView.ShowItemToolTips = true;
			this.ConnectedUsersListView.Size = new System.Drawing.Size(325, 117);
			this.ConnectedUsersListView.TabIndex = 0;
			this.ConnectedUsersListView.UseCompatibleStateImageBehavior = false;
			this.ConnectedUsersListView.View = System.Windows.Forms.View.Details;
			// 
			// columnHeader2
			// 
			this.columnHeader2.Text = "Имя пользователя";
			this.columnHeader2.Width = 110;
			// 
			// columnHeader3
			// 
			this.columnHeader3.Text = "Имя компьютера";
			this.columnHeader3.Width = 110;
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.ConnectedUsersListView);
			this.groupBox1.Controls.Add(this.RefreshBtn);
			this.groupBox1.Location = new System.Drawing.Point(10, 67);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(372, 142);
			this.groupBox1.TabIndex = 4;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "Пользователи";
			// 
			// RefreshBtn
			// 
			this.RefreshBtn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.RefreshBtn.Image = ((System.Drawing.Image)(resources.GetObject("RefreshBtn.Image")));
			this.RefreshBtn.Location = new System.Drawing.Point(337, 19);
			this.RefreshBtn.Name = "RefreshBtn";
			this.RefreshBtn.Size = new System.Drawing.Size(29, 27);
			this.RefreshBtn.TabIndex = 1;
			this.RefreshBtn.UseVisualStyleBackColor = true;
			this.RefreshBtn.Click += new System.EventHandler(this.RefreshBtn_Click);
			// 
			// VisitPlaceDescriptionTextBox
			// 
			this.VisitPlaceDescriptionTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.VisitPlaceDescriptionTextBox.Location = new System.Drawing.Point(105, 40);
			this.VisitPlaceDescriptionTextBox.Name = "VisitPlaceDescriptionTextBox";
			this.VisitPlaceDescriptionTextBox.ReadOnly = true;
			this.VisitPlaceDescriptionTextBox.Size = new System.Drawing.Size(207, 20);
			this.VisitPlaceDescriptionTextBox.TabIndex = 1;
			// 
			// notifyIcon1
			// 
			this.notifyIcon1.Text = "notifyIcon1";
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(13, 43);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(86, 13);
			this.label2.TabIndex = 0;
			this.label2.Text = "Наименование:";
			// 
			// SwitchVisitPlaceForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.groupBox1);
			this.Controls.Add(this.CancelVisitPlaceButton);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.AcceptVisitPlaceButton);
			this.Controls.Add(this.VisitPlaceDescriptionTextBox);
			this.Controls.Add(this.VisitPlaceCodeTextBox);
			this.Controls.Add(this.CloseBtn);
			this.Controls.Add(this.ChooseVisitPlaceBtn);
			this.MaximumSize = new System.Drawing.Size(394, 252);
			this.MinimumSize = new System.Drawing.Size(394, 252);
			this.Name = "SwitchVisitPlaceForm";
			this.Size = new System.Drawing.Size(394, 252);
			this.groupBox1.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		#endregion
	}
}
