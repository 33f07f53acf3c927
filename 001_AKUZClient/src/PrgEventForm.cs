/*
 * Edits an event's purpose, event date and optional direction record, whose director, direction
 * date and referring organisation are shown through data paths. CustomInitControls binds the
 * controls. RefreshData fills the director list from the enum holder, selects the current director
 * and sets which controls are read-only. Picking a director creates or restores the direction,
 * while picking the entry returned by holder["Director", 15, null] detaches it. The
 * _internalRefresh flag keeps RefreshData's own combo changes from reaching that handler.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using PriteTra;
using PriteTra.Common;
using PriteTra.Expression;
using PriteTra.UI;
using PriteTra.UI.Common;
using PriteTra.Client;
using AKUZ.Entities;
using VCLib.Entities;
using PriteTra.Protocol;
using PriteTra.Processes;
using PriteTra.Processes.UI;

namespace AKUZ.Client
{
	public partial class PrgEventForm : AKUZDataForm
	{
        /// <summary>
        /// Holds a saved direction detached by choosing that Director entry, so a later pick of
        /// another director reattaches the same object instead of creating a new one; unsaved
        /// directions are never kept here.
        /// </summary>
        private DIRECTION_BASE directionForDelete;

        /// <summary>
        /// Typed view of the bound data object; every handler reads and writes the event through
        /// it.
        /// </summary>
        private PRG_EVENT Event {
            get { return (PRG_EVENT)this.DataObjectAtPath; }
        }

        /// <summary>
        /// When set, RefreshData preselects the detaching Director entry even for a new event that
        /// has no direction.
        /// </summary>
        public bool NoDirection;

		public PrgEventForm()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Event → direction → director path, used to read and write the director in one step and
		/// requested as a required attribute.
		/// </summary>
		private PriteTra.Expression.Path _DIRECTOR_PATH =
			new PriteTra.Expression.Path(new ILexem[] { 
				EVENT_BASE.sipDirection, DIRECTION_BASE.sipDirector
			});

		#region Form initialising methods

		/// <summary>
		/// The direction-date and organisation paths run through the direction, so those controls
		/// have nothing to edit while it is null.
		/// </summary>
		protected override void CustomInitControls()
		{
            this.EventPerposeComboBox.SetDataPath(EVENT_BASE.sipEventPerpose);
            this.Connect(this.EventPerposeComboBox);
            
            this.EventDateDTP.SetDataPath(EVENT_BASE.siaEventDate);
            this.Connect(this.EventDateDTP);

            this.DirectionDateDTP.SetDataPath(
                new Path(EVENT_BASE.sipDirection, DIRECTION_BASE.siaDirectionDate));
            this.Connect(this.DirectionDateDTP);

            this.LpuLinkBox.SetDataPath(new Path(EVENT_BASE.sipDirection, DIRECTION_BASE.sipDirectorLpu));
            this.Connect(this.LpuLinkBox);
        }

        /// <summary>
        /// Adds the director, close date and purpose to the base set, so they are loaded for
        /// RefreshData's checks.
        /// </summary>
        public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
        {
            PathsCollection result = base.GetRequiredAttributes(context);
            result.Add(new Path(this._DIRECTOR_PATH));
            result.Add(EVENT_BASE.siaCloseDate);
            result.Add(EVENT_BASE.sipEventPerpose);
            return result;
        }

        /// <summary>
        /// _internalRefresh is true only while RefreshData refills the combo; _userChanged records
        /// that the user picked a director, which makes later refreshes of a new event preselect
        /// the detaching entry.
        /// </summary>
        bool _internalRefresh = false;
        bool _userChanged = false;
        public override void RefreshData()
        {
            EnumHolder holder = this.GetComponent<EnumHolder>(EnumHolder.Key);

            // Example: a saved event with a close date, with neither module loaded, gets
            // closedLock true; a new event is never locked.
            bool closedLock = !LocalAdminClientModule.IsLoaded &&
                !SupervisorClientModule.IsLoaded && !Event.IsNew && !Event.CloseDate.IsNull;
            if(closedLock)
            {
                this.DirectorDORDERELComboBox.Enabled = false;
                this.DirectionDateDTP.ForceReadOnly = true;
                this.EventPerposeComboBox.ForceReadOnly = true;
                this.EventDateDTP.ForceReadOnly = true;
            }

            List<ENUMS> dirList = new List<ENUMS>();
            // Offers only active entries whose name does not start with '*'.
            foreach(ENUMS t in holder["Director"].TYPES_OF_ENUM)
                if(t.Active.Value && (t.Name.Value[0] != '*'))
                    dirList.Add(t);
            
            try
            {
                _internalRefresh = true;

                this.DirectorDORDERELComboBox.FillComboBoxWithBaseObjects(dirList);
                this.DirectorDORDERELComboBox.SelectedIndex = -1;

                // A new event with no direction, untouched by the user and without NoDirection,
                // keeps the combo unselected at -1.
                object dir_value = null;
                if(Event.Direction != null)
                    dir_value = Event.GetAttribute(_DIRECTOR_PATH);
                else if(NoDirection || !Event.IsNew || _userChanged)
                    dir_value = holder["Director", 15, null];
                
                if(dir_value != null)
                {
                    // Items are matched with Equals; when none matches, the selection stays at -1.
                    foreach(object item in this.DirectorDORDERELComboBox.Items)
                        if(item.Equals(dir_value))
                        {
                            this.DirectorDORDERELComboBox.SelectedItem = item;
                            break;
                        }
                }
            }
            finally
            {
                _internalRefresh = false;
                // Runs in finally, so read-only states are reset even if filling throws; date,
                // organisation box and button are editable only with a selected director, an
                // existing direction and no lock.
                this.DirectionDateDTP.ForceReadOnly = 
                    this.DirectorDORDERELComboBox.SelectedIndex == -1 || Event.Direction == null || closedLock;
                this.LpuLinkBox.ForceReadOnly = this.DirectionDateDTP.ForceReadOnly;
                this.DirectionButton.Enabled = !this.DirectionDateDTP.ForceReadOnly;
            }

            base.RefreshData();
        }

        private void DirectionButton_Click(object sender, EventArgs e)
        {
            if (Event.Direction == null)
                return;

            // The dialog edits a clone, so a null result leaves the direction untouched; a result
            // is merged back and the event purpose is copied from it.
            DIRECTION_BASE dir =
                OpenFormProcess.Run(Event.Direction.Clone(), true, this.Context, this, 
                new Path(EVENT_BASE.sipDirection)) as DIRECTION_BASE;

            if(dir != null)
            {
                Event.Direction.MergeFrom(dir);
                Event.EventPerpose = Event.Direction.Perpose;
                this.RefreshData();
                this.SetDirty();
            }
        }
        #endregion

        private void DirectorDORDERELComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (_internalRefresh)
                    return;

                BaseObject dir = (BaseObject)((DbcComboBoxItem)this.DirectorDORDERELComboBox.SelectedItem).Object;

                // The detaching entry means no direction: a saved one is parked in
                // directionForDelete, a new unsaved one is dropped.
                if (((BaseObject)(this.GetComponent<EnumHolder>(EnumHolder.Key))["Director", 15, null]).EqualsTo(dir))
                {
                    if ((Event.Direction != null) && (!Event.Direction.IsNew))
                        this.directionForDelete = Event.Direction;

                    Event.Direction = null;
                    this.DirectionDateDTP.ForceReadOnly = true;
                }
                else
                {
                    if (Event.Direction == null)
                    {
                        if (this.directionForDelete != null)
                        {
                            Event.Direction = this.directionForDelete;
                            this.directionForDelete = null;
                        }
                        else
                        {
                            // A fresh direction starts with the event's purpose, which
                            // EventPerposeComboBox_OnEdited keeps in step afterwards.
                            Event.Direction = (DIRECTION_BASE)BaseObject.GetInstance("AKUZ.DIRECTION_BASE", true);
                            Event.Direction.Perpose = Event.EventPerpose;
                        }
                    }

                    // The director is set only after the direction exists, because the path runs
                    // through it.
                    Event.SetAttribute(_DIRECTOR_PATH, dir);
                    this.DirectionDateDTP.ForceReadOnly = false;
                }

                this.LpuLinkBox.ForceReadOnly = this.DirectionDateDTP.ForceReadOnly;
                this.DirectionButton.Enabled = !this.DirectionDateDTP.ForceReadOnly;
                this.DirectionDateDTP.RefreshData();
                this.LpuLinkBox.RefreshData();
                this.SetDirty();
                _userChanged = true;
            }
            catch(Exception exc)
            {
                ExceptionHandler.Catch(exc);
            }
        }

        private void EventPerposeComboBox_OnEdited(object sender, EventArgs e)
        {
            try
            {
                // Keeps the direction's purpose equal to the event's after each user edit.
                if (Event.Direction != null)
                    Event.Direction.Perpose = Event.EventPerpose;
            }
            catch (Exception exc)
            {
                ExceptionHandler.Catch(exc);
            }
        }

        private void DirectionDateDTP_Leave(object sender, EventArgs e)
        {
            try
            {
                // Only in this context is an empty event date filled from the direction date on
                // leaving the field; an existing event date is never overwritten.
                if (this.Context == "operator_event_form")
                {
                    AMBULANCE_EVENT ev = this.Event;
                    if(ev.Direction != null && (!ev.Direction.DirectionDate.IsNull) && ev.EventDate.IsNull)
                    {
                        ev.EventDate.Value = ev.Direction.DirectionDate.Value;
                        this.EventDateDTP.RefreshData();
                    }
                }
            }
            catch (Exception exc)
            {
                ExceptionHandler.Catch(exc);
            }
        }
    }
}
