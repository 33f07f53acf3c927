/*
 * Edits the referral part of a single event: who referred it, referral date, referring
 * organization, event purpose, event date and education. The director combo box decides whether
 * the event has a direction object. Picking the entry that the Director enum holder returns for 15
 * detaches the direction; any other pick restores or creates one and writes the director into it.
 * A detached saved direction is kept in a field, added to the save as a delete process that waits
 * for the event update, and then cleared. RefreshData refills the list and recomputes read-only
 * states, with a flag that keeps the change handler from reacting to its own selection changes.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using PriteTra;
using PriteTra.UI;
using PriteTra.UI.Common;
using PriteTra.Processes;
using PriteTra.Common;
using PriteTra.Entities;
using VCLib.Common;
using PriteTra.Client;
using PriteTra.Expression;

using AKUZ.Common;
using AKUZ.Entities;
using AKUZ.Expressions;
using PriteTra.Processes.UI;
using VCLib.Extensions.BaseObject;
using PriteTra.Processes.LowLevel;
using ENUMS = VCLib.Entities.ENUMS;

namespace AKUZ.Client
{
	public class EventDORDERELForm : AKUZDataForm
	{
		/// <summary>
		/// Casts the bound object, so binding this form to anything other than an AMBULANCE_EVENT
		/// throws on first access.
		/// </summary>
		private AMBULANCE_EVENT Event
		{
			get
			{
				return (AMBULANCE_EVENT)this.DataObjectAtPath;
			}
		}

		private System.ComponentModel.IContainer components;
		/// <summary>
		/// Saved direction detached by the no-direction pick; picking another director before
		/// saving reattaches it, otherwise CreateSaveProcess deletes it.
		/// </summary>
		private DIRECTION_BASE directionForDelete = null;

		/// <summary>
		/// When true, a new event without a direction shows the no-direction entry instead of an
		/// empty selection.
		/// </summary>
		public bool NoDirection = false;

		/// <summary>
		/// Event → Direction → Director, used to read, write and require the director.
		/// </summary>
		private Path _DIRECTOR_PATH = new Path(EVENT_BASE.sipDirection,DIRECTION_BASE.sipDirector);
		/// <summary>
		/// Set while RefreshData fills the combo box so SelectedIndexChanged ignores selections
		/// made by code.
		/// </summary>
		private bool _internalRefresh = false;
		private bool _userChanged = false;
		private AMBULANCE_EVENT _lastEvent = null;

		#region Construction
		public EventDORDERELForm() : base()
		{
			InitializeComponent();

			// Negative padding pulls the error icon 32 pixels left so it sits over the combo box's
			// right end.
			this.errorProvider.SetIconPadding(this.DirectorDORDERELComboBox, -32);
		}

		public EventDORDERELForm(bool noDirection)
			: this()
		{
			this.NoDirection = noDirection;
		}
		#endregion

		#region InitControls
		protected override void CustomInitControls()
		{
			this.DirectionDateDTP.SetDataPath(new Path(EVENT_BASE.sipDirection, DIRECTION_BASE.siaDirectionDate));
			this.Connect(this.DirectionDateDTP);

			this.EventPerposeComboBox.SetDataPath(EVENT_BASE.sipEventPerpose);
			this.Connect(this.EventPerposeComboBox);

			this.EventDateDTP.SetDataPath(EVENT_BASE.siaEventDate);
			this.Connect(this.EventDateDTP);

			this.EducationComboBox.SetDataPath(EVENT_BASE.sichEducation);
			this.Connect(this.EducationComboBox);

			this.LpuLinkBox.SetDataPath(new Path(EVENT_BASE.sipDirection, DIRECTION_BASE.sipDirectorLpu));
			this.LpuLinkBox.SetSearchPath(LPU_MAIN.siaCode, LPU_MAIN.siaName);
			this.Connect(this.LpuLinkBox);
		}

		/// <summary>
		/// Adds the director, close date and event purpose to the base class's required paths.
		/// </summary>
		public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
		{
			PathsCollection ret = base.GetRequiredAttributes(context);

			ret.Add(new Path(_DIRECTOR_PATH));

			ret.Add(EVENT_BASE.siaCloseDate);
			ret.Add(EVENT_BASE.sipEventPerpose);

			return ret;
		}
		#endregion

		#region RefreshData
		public override void RefreshData()
		{
			EnumHolder enumHolder = UIHelper.GetComponent<EnumHolder>(this, EnumHolder.Key);

			// A different bound event resets the user-change flag, so a pick made on one event
			// does not change the default shown for another.
			if (!object.ReferenceEquals(this.Event, _lastEvent))
			{
				_userChanged = false;
				_lastEvent = this.Event;
			}

			// Editing is locked only when neither admin module is loaded, the event is already
			// saved and its close date is set.
			bool closedLock = !LocalAdminClientModule.IsLoaded && !SupervisorClientModule.IsLoaded && !((BaseObject)this.Event).IsNew && !this.Event.CloseDate.IsNull;

			this.DirectorDORDERELComboBox.Enabled = !closedLock;
			this.DirectionDateDTP.ForceReadOnly = closedLock;
			this.EventPerposeComboBox.ForceReadOnly = closedLock;
			this.EventDateDTP.ForceReadOnly = closedLock;
			this.EducationComboBox.ForceReadOnly = closedLock;

			List<ENUMS> enumsToPlace = new List<ENUMS>();

			// Active entries whose name does not start with '*' are offered.
			foreach (ENUMS curEnum in enumHolder["Director"].TYPES_OF_ENUM)
			{
				if (curEnum.Active.Value && curEnum.Name.Value[0] != '*')
				{
					enumsToPlace.Add(curEnum);
				}
			}

			try
			{
				_internalRefresh = true;

				DirectorDORDERELComboBox.FillComboBoxWithBaseObjects(enumsToPlace);
				// Starts with no selection, so a value not found in the list leaves the box empty
				// and IsValid reports it.
				this.DirectorDORDERELComboBox.SelectedIndex = -1;

				object o = null;

				// An existing direction shows its director; without one, a saved, flagged or
				// user-touched event shows the no-direction entry, and a new untouched event stays
				// empty to force a choice.
				if (this.Event.Direction != null)
				{
					o = this.Event.GetAttribute(_DIRECTOR_PATH);
				}
				else if (this.NoDirection || !this.Event.IsNew || _userChanged)
				{
					o = enumHolder["Director", 15, null];
				}

				if (o != null)
				{
					foreach (object item in this.DirectorDORDERELComboBox.Items)
					{
						if (item.Equals(o))
						{
							this.DirectorDORDERELComboBox.SelectedItem = item;
							break;
						}
					}
				}
			}
			finally
			{
				_internalRefresh = false;

				// Runs in finally so states are reset even if filling fails; date, organization
				// and button are editable only when unlocked, a director is selected and a
				// direction exists.
				this.DirectionDateDTP.ForceReadOnly = closedLock || this.DirectorDORDERELComboBox.SelectedIndex == -1 || this.Event.Direction == null;
				this.LpuLinkBox.ForceReadOnly = this.DirectionDateDTP.ForceReadOnly;

				DirectionButton.Enabled = !this.DirectionDateDTP.ForceReadOnly;
			}
			
			base.RefreshData();
		}

		public override bool IsValid()
		{
			bool ret = base.IsValid();

			// An empty director selection fails validation and shows the error beside the box; a
			// selection clears it.
			if (this.DirectorDORDERELComboBox.SelectedIndex == -1)
			{
				errorProvider.SetError(this.DirectorDORDERELComboBox, "Обязательное поле");
				ret = false;
			}
			else
			{
				errorProvider.SetError(this.DirectorDORDERELComboBox, null);
			}

			return ret;
		}
		#endregion

		protected override Process CreateSaveProcess()
		{
			Process ret = base.CreateSaveProcess();

			if (this.directionForDelete != null)
			{
				Process delProc = KernelDeleteProcess.Create(this.directionForDelete.GetTheSame<DIRECTION_BASE>());
				// The dependency on the event's KERNEL_UPDATE makes the delete run after the event
				// stops referencing the direction.
				delProc.SetDependencyOn("KERNEL_UPDATE", this.DataObject);

				ret.Add(delProc);
			}

			return ret;
		}

		protected override void Save()
		{
			base.Save();

			// Cleared after saving so the same direction is not queued for deletion twice.
			this.directionForDelete = null;
		}

		#region Event Handlers
		private void DirectorDORDERELComboBox_SelectedIndexChanged(object sender, EventArgs e)
		{
			try
			{
				if (!_internalRefresh)
				{
					BaseObject obj = (BaseObject)((DbcComboBoxItem)this.DirectorDORDERELComboBox.SelectedItem).Object;

					if (UIHelper.GetComponent<EnumHolder>(this, EnumHolder.Key)["Director", 15, null].EqualsTo(obj))
					{
						// Only saved directions need a delete; an unsaved one is simply dropped.
						if (this.Event.Direction != null && !this.Event.Direction.IsNew)
						{
							this.directionForDelete = this.Event.Direction;
						}

						this.Event.Direction = null;
						this.DirectionDateDTP.ForceReadOnly = true;
					}
					else
					{
						if (this.Event.Direction == null)
						{
							// Reattaching the detached direction cancels its pending deletion and
							// keeps its data.
							if (this.directionForDelete != null)
							{
								this.Event.Direction = this.directionForDelete;
								this.directionForDelete = null;
							}
							else
							{
								// A fresh direction starts with the event's current purpose.
								this.Event.Direction = (DIRECTION_BASE)BaseObject.GetInstance("AKUZ.DIRECTION_BASE", true);
								this.Event.Direction.Perpose = this.Event.EventPerpose;
							}
						}

						this.Event.SetAttribute(_DIRECTOR_PATH, obj);
						this.DirectionDateDTP.ForceReadOnly = false;
					}

					this.LpuLinkBox.ForceReadOnly = this.DirectionDateDTP.ForceReadOnly;
					DirectionButton.Enabled = !this.DirectionDateDTP.ForceReadOnly;

					this.DirectionDateDTP.RefreshData();
					this.LpuLinkBox.RefreshData();

					this.SetDirty();

					// Marks that the user chose, so later refreshes of a new event show the
					// no-direction entry rather than an empty box.
					_userChanged = true;
				}
			}
			catch (Exception ex)
			{
				ExceptionHandler.Catch(ex);
			}
		}

		private void EventPerposeComboBox_OnEdited(object sender, EventArgs e)
		{
			try
			{
				// Keeps the direction's purpose in step with the event's purpose.
				if (this.Event.Direction != null)
				{
					this.Event.Direction.Perpose = this.Event.EventPerpose;
				}
			}
			catch (Exception ex)
			{
				ExceptionHandler.Catch(ex);
			}
		}

		private void DirectionDateDTP_Leave(object sender, EventArgs e)
		{
			try
			{
				// Only in this context, an empty event date is filled from the direction date when
				// the field is left.
				if(this.Context == "operator_event_form")
				{
					AMBULANCE_EVENT ae = this.Event;

					if (ae.Direction != null && !ae.Direction.DirectionDate.IsNull)
					{
						//Если дата вызова окажется незаполненой, то
						if (ae.EventDate.IsNull)
						{
							ae.EventDate.Value = ae.Direction.DirectionDate.Value;

							this.EventDateDTP.RefreshData();
						}
					}
				}
			}
			catch (Exception ex)
			{
				ExceptionHandler.Catch(ex);
			}
		}
		#endregion

		#region Component Designer generated code
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private PriteTra.UI.DbcComboBoxTbl EventPerposeComboBox;
		private System.Windows.Forms.Label label6;
		private PriteTra.UI.DbcComboBoxTbl DirectorDORDERELComboBox;
		private System.Windows.Forms.Label label5;
		private PriteTra.UI.VCLibDateBox EventDateDTP;
		private System.Windows.Forms.Label label4;
		private PriteTra.UI.VCLibDateBox DirectionDateDTP;
		private System.Windows.Forms.Label label3;
		private PriteTra.UI.DbcComboBoxTbl EducationComboBox;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Button DirectionButton;
		private System.Windows.Forms.Label label2;
		private PriteTra.UI.VCLibLinkBox LpuLinkBox;

		private void InitializeComponent()
		{
            this.EventPerposeComboBox = new PriteTra.UI.DbcComboBoxTbl();
            this.label6 = new System.Windows.Forms.Label();
            this.DirectorDORDERELComboBox = new PriteTra.UI.DbcComboBoxTbl();
            this.label5 = new System.Windows.Forms.Label();
            this.EventDateDTP = new PriteTra.UI.VCLibDateBox();
            this.label4 = new System.Windows.Forms.Label();
            this.DirectionDateDTP = new PriteTra.UI.VCLibDateBox();
            this.label3 = new System.Windows.Forms.Label();
            this.EducationComboBox = new PriteTra.UI.DbcComboBoxTbl();
            this.label1 = new System.Windows.Forms.Label();
            this.DirectionButton = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.LpuLinkBox = new PriteTra.UI.VCLibLinkBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // EventPerposeComboBox
            // 
            this.EventPerposeComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.EventPerposeComboBox.EnumAutoFillMode = true;
            this.EventPerposeComboBox.Location = new System.Drawing.Point(114, 86);
            this.EventPerposeComboBox.Name = "EventPerposeComboBox";
            this.EventPerposeComboBox.Size = new System.Drawing.Size(311, 21);
            this.EventPerposeComboBox.TabIndex = 4;
            this.EventPerposeComboBox.OnEdited += new System.EventHandler(this.EventPerposeComboBox_OnEdited);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(6, 90);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(93, 13);
            this.label6.TabIndex = 4;
            this.label6.Text = "Цель обращения";
            // 
            // DirectorDORDERELComboBox
            // 
            this.DirectorDORDERELComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.DirectorDORDERELComboBox.Location = new System.Drawing.Point(114, 7);
            this.DirectorDORDERELComboBox.Name = "DirectorDORDERELComboBox";
            this.DirectorDORDERELComboBox.Size = new System.Drawing.Size(311, 21);
            this.DirectorDORDERELComboBox.TabIndex = 0;
            this.DirectorDORDERELComboBox.SelectedIndexChanged += new System.EventHandler(this.DirectorDORDERELComboBox_SelectedIndexChanged);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(6, 11);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(85, 13);
            this.label5.TabIndex = 0;
            this.label5.Text = "Кем направлен";
            // 
            // EventDateDTP
            // 
            this.EventDateDTP.EditTextInShortDateFromat = true;
            this.EventDateDTP.Location = new System.Drawing.Point(114, 113);
            this.EventDateDTP.Name = "EventDateDTP";
            this.EventDateDTP.Size = new System.Drawing.Size(137, 20);
            this.EventDateDTP.TabIndex = 5;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(6, 116);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(93, 13);
            this.label4.TabIndex = 6;
            this.label4.Text = "Дата обращения";
            // 
            // DirectionDateDTP
            // 
            this.DirectionDateDTP.EditTextInShortDateFromat = true;
            this.DirectionDateDTP.Location = new System.Drawing.Point(114, 34);
            this.DirectionDateDTP.Name = "DirectionDateDTP";
            this.DirectionDateDTP.Size = new System.Drawing.Size(137, 20);
            this.DirectionDateDTP.TabIndex = 1;
            this.DirectionDateDTP.Leave += new System.EventHandler(this.DirectionDateDTP_Leave);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(6, 37);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(102, 13);
            this.label3.TabIndex = 2;
            this.label3.Text = "Дата направления";
            // 
            // EducationComboBox
            // 
            this.EducationComboBox.ChoiceAttributeMode = true;
            this.EducationComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.EducationComboBox.Location = new System.Drawing.Point(114, 138);
            this.EducationComboBox.Name = "EducationComboBox";
            this.EducationComboBox.Size = new System.Drawing.Size(311, 21);
            this.EducationComboBox.TabIndex = 6;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(6, 141);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(75, 13);
            this.label1.TabIndex = 8;
            this.label1.Text = "Образование";
            // 
            // DirectionButton
            // 
            this.DirectionButton.Location = new System.Drawing.Point(257, 32);
            this.DirectionButton.Name = "DirectionButton";
            this.DirectionButton.Size = new System.Drawing.Size(168, 23);
            this.DirectionButton.TabIndex = 2;
            this.DirectionButton.Text = "Направление";
            this.DirectionButton.UseVisualStyleBackColor = true;
            this.DirectionButton.Click += new System.EventHandler(this.DirectionButton_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(6, 64);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(104, 13);
            this.label2.TabIndex = 93;
            this.label2.Text = "Направившее МО";
            // 
            // LpuLinkBox
            // 
            this.LpuLinkBox.EnteredText = "";
            this.LpuLinkBox.ForceReadOnly = true;
            this.LpuLinkBox.Location = new System.Drawing.Point(114, 60);
            this.LpuLinkBox.Name = "LpuLinkBox";
            this.LpuLinkBox.Size = new System.Drawing.Size(311, 20);
            this.LpuLinkBox.TabIndex = 3;
            // 
            // EventDORDERELForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.LpuLinkBox);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.DirectionButton);
            this.Controls.Add(this.EducationComboBox);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.EventPerposeComboBox);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.DirectorDORDERELComboBox);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.EventDateDTP);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.DirectionDateDTP);
            this.Controls.Add(this.label3);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.FormSaveBehaviour = PriteTra.UI.SaveBehaviour.Default;
            this.MaximumSize = new System.Drawing.Size(435, 164);
            this.MinimumSize = new System.Drawing.Size(435, 164);
            this.Name = "EventDORDERELForm";
            this.Size = new System.Drawing.Size(435, 164);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

		}

		#endregion

		private void DirectionButton_Click(object sender, EventArgs e)
		{
			if (this.Event.Direction == null)
			{
				return;
			}

			// Edits a clone so a cancelled dialog leaves the event's direction unchanged.
			BaseObject clone = this.Event.Direction.Clone();

			DIRECTION_BASE dir = OpenFormProcess.Run(clone, true, Context, this, new Path(EVENT_BASE.sipDirection)) as DIRECTION_BASE;

			if (dir != null)
			{
				// Merges the edits back, copies the purpose to the event in the reverse direction,
				// then refreshes and marks the form changed.
				this.Event.Direction.MergeFrom(dir);
				this.Event.EventPerpose = this.Event.Direction.Perpose;
				this.RefreshData();
				this.SetDirty();
			}
		}
    }
}
