/*
 * A find-card form subclass that adds an edit button for the current ambulance card and lets the
 * events list open, create and delete events together with their diagnostics record. The context
 * string given to the constructor picks the record type: PRG_DIAGNOSTICS for
 * "PRGClientModule.OperatorContext", MMG_DIAGNOSTICS for "MMGClientModule.OperatorContext".
 * Double-click or Enter fetches the selected event's records and card, reuses the first matching
 * record or creates and attaches one, then opens it modally. A non-null modal result marks the
 * form dirty. Insert (only when IsValid) builds a new event with a cloned card and a fresh record,
 * and Delete, after a Yes answer, runs a delete process that includes linked objects.
 */
using System;
using System.Drawing;
using PriteTra.UI;
using PriteTra.Expression;
using PriteTra.Common;
using System.ComponentModel;
using System.Windows.Forms;
using VCLib.Common.EntitiesInterfaces;
using VCLib.Common.EntitiesInterfaces.Types;
using VCLib.Common.Entities;
using VCLib.Expressions;
using AKUZ.Entities.Types;
using AKUZ.Entities;
using AKUZ.Globals;
using AKUZ.Globals.Dialogs;
using PriteTra.Client;
using PriteTra.Processes.UI;
using PriteTra.Specifications.Entities;
using VCLib.Extensions.BaseObject;

namespace AKUZ.Client
{
    public class PrgFindCardForm : FindAmbulanceCardForm2
    {
        /// <summary>
        /// Kept alongside the base copy because the handlers compare it with the two literal
        /// context names and pass it on to OpenModal for the record forms.
        /// </summary>
        private String eventFormContext;
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Button button1;

        public PrgFindCardForm(String eventFormContext)
            : base(eventFormContext)
        {

            this.eventFormContext = eventFormContext;

            // Runs after the base constructor, so the designer code here can resize and rewire
            // controls the base class already created.
            InitializeComponent();
        }
        #region MyEvents

        private void button1_Click(object sender, System.EventArgs e)
        {
            try
            {
                // The modal form edits a clone, not Card itself; afterwards Card is replaced by
                // the result of GetTheSame and the list is refreshed.
                OpenFormProcess.OpenModal(this.Card.Clone() as AMBULANCE_CARD, this.newCardFormContext);
                Card = Card.GetTheSame<AMBULANCE_CARD>(null);
                DoRefresh();
            }
            catch (Exception ex)
            {
                // Failures in opening, reloading or refreshing go to ExceptionHandler.Catch
                // instead of escaping the click event.
                ExceptionHandler.Catch(ex);
            }
        }

        private void EventsListView_DoubleClick(object sender, EventArgs e)
        {
            // The selected row is resolved through GetTheSame and narrowed to MAINTENANCE_EVENT;
            // if the cast yields null the handler does nothing.
            MAINTENANCE_EVENT SelectedObject = EventsListView.SelectedObject.GetTheSame<BaseObject>(null) as MAINTENANCE_EVENT;
            if (SelectedObject != null)
            {
                (SelectedObject).FetchAttributes = new PathsCollection { AMBULANCE_EVENT.sicAmbulanceRecords, EVENT_BASE.sipAmbulanceCard };
                // Loads the records collection and the card link named in FetchAttributes just
                // above; the loop and the new-record linking below both read them.
                SelectedObject.Fetch();
                AMBULANCE_CARD_RECORD obj = null;

                // Takes the first record whose type matches the context; for example, in the MMG
                // context an event holding a PRG record then an MMG record yields the MMG one.
                foreach (var item in (SelectedObject as AMBULANCE_EVENT).AmbulanceRecords)
                {
                    if (item is PRG_DIAGNOSTICS && eventFormContext == "PRGClientModule.OperatorContext")
                    {
                        obj = item as PRG_DIAGNOSTICS;
                        break;
                    }
                    else if (item is MMG_DIAGNOSTICS && eventFormContext == "MMGClientModule.OperatorContext")
                    {
                        obj = item as MMG_DIAGNOSTICS;
                        break;
                    }
                }

                // With no match, a record of the context's type is created in the event's
                // Apartment, pointed at the event's card and added to its records before opening.
                if (obj == null)
                {
                    if (eventFormContext == "PRGClientModule.OperatorContext")
                    {
                        obj = (SelectedObject as AMBULANCE_EVENT).Apartment.GetInstance("AKUZ.PRG_DIAGNOSTICS", true) as PRG_DIAGNOSTICS;
                    }
                    else if (eventFormContext == "MMGClientModule.OperatorContext")
                    {
                        obj = (SelectedObject as AMBULANCE_EVENT).Apartment.GetInstance("AKUZ.MMG_DIAGNOSTICS", true) as MMG_DIAGNOSTICS;
                    }

                    obj.AmbulanceCard = (SelectedObject as EVENT_BASE).AmbulanceCard;
                    (SelectedObject as AMBULANCE_EVENT).AmbulanceRecords.Add(obj);
                }
                // A non-null result from the modal form counts as a change; DoRefresh runs either
                // way.
                if (OpenFormProcess.OpenModal(obj, eventFormContext)!=null)
                {
                    SetDirty();
                }
                DoRefresh();
            }
        }

        /// <summary>
        /// Enter repeats the double-click logic step for step; Insert and Delete are independent
        /// checks, so each key runs only its own block.
        /// </summary>
        private void EventsListView_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                MAINTENANCE_EVENT SelectedObject = EventsListView.SelectedObject.GetTheSame<BaseObject>(null) as MAINTENANCE_EVENT;
                if (SelectedObject != null)
                {
                    (SelectedObject).FetchAttributes = new PathsCollection { AMBULANCE_EVENT.sicAmbulanceRecords, EVENT_BASE.sipAmbulanceCard };
                    SelectedObject.Fetch();
                    AMBULANCE_CARD_RECORD obj = null;

                    foreach (var item in (SelectedObject as AMBULANCE_EVENT).AmbulanceRecords)
                    {
                        if (item is PRG_DIAGNOSTICS && eventFormContext == "PRGClientModule.OperatorContext")
                        {
                            obj = item as PRG_DIAGNOSTICS;
                            break;
                        }
                        else if (item is MMG_DIAGNOSTICS && eventFormContext == "MMGClientModule.OperatorContext")
                        {
                            obj = item as MMG_DIAGNOSTICS;
                            break;
                        }
                    }

                    if (obj == null)
                    {
                        if (eventFormContext == "PRGClientModule.OperatorContext")
                        {
                            obj = (SelectedObject as AMBULANCE_EVENT).Apartment.GetInstance("AKUZ.PRG_DIAGNOSTICS", true) as PRG_DIAGNOSTICS;
                        }
                        else if (eventFormContext == "MMGClientModule.OperatorContext")
                        {
                            obj = (SelectedObject as AMBULANCE_EVENT).Apartment.GetInstance("AKUZ.MMG_DIAGNOSTICS", true) as MMG_DIAGNOSTICS;
                        }

                        obj.AmbulanceCard = (SelectedObject as EVENT_BASE).AmbulanceCard;
                        (SelectedObject as AMBULANCE_EVENT).AmbulanceRecords.Add(obj);
                    }
                    if (OpenFormProcess.OpenModal(obj, eventFormContext) != null)
                    {
                        SetDirty();
                    }
                    DoRefresh();
                }
            }
            if (e.KeyCode == Keys.Insert)
            {
                // Nothing is created unless the form passes IsValid().
                if (IsValid())
                {
                    if (eventFormContext == "PRGClientModule.OperatorContext")
                    {
                        // The listed attributes are fetched with Fetch(false) before the card is
                        // set, so the new event starts with them loaded.
                        PRG_EVENT newEvent = PriteTra.Common.BaseObject.GetInstance("AKUZ.PRG_EVENT", true) as PRG_EVENT;
                        newEvent.FetchAttributes = new PathsCollection { PRG_EVENT.siaEventDate, PRG_EVENT.sipDirection, PRG_EVENT.siaCloseDate, PRG_EVENT.sipEventPerpose, PRG_EVENT.siaNumber };
                        newEvent.Fetch(false);
                        (newEvent as PRG_EVENT).AmbulanceCard = this.Card.Clone() as AMBULANCE_CARD;
                        // The record is created in the new event's Apartment and shares the
                        // event's cloned card; only this PRG branch also copies the patient's
                        // PrgContingent onto it.
                        PRG_DIAGNOSTICS obj = newEvent.Apartment.GetInstance("AKUZ.PRG_DIAGNOSTICS", true) as PRG_DIAGNOSTICS;
                        (obj as PRG_DIAGNOSTICS).AmbulanceCard = (newEvent as EVENT_BASE).AmbulanceCard;
                        (obj as PRG_DIAGNOSTICS).PrgContingent = (newEvent as EVENT_BASE).AmbulanceCard.Patient.PrgContingent;
                        (newEvent as PRG_EVENT).AmbulanceRecords.Add(obj);
                        if (OpenFormProcess.OpenModal(obj, eventFormContext) != null)
                        {
                            SetDirty();
                        }

                    }
                    else if (eventFormContext == "MMGClientModule.OperatorContext")
                    {
                        MMG_EVENT newEvent = PriteTra.Common.BaseObject.GetInstance("AKUZ.MMG_EVENT", true) as MMG_EVENT;
                        newEvent.FetchAttributes = new PathsCollection { MMG_EVENT.siaEventDate, MMG_EVENT.sipDirection, MMG_EVENT.siaCloseDate, MMG_EVENT.sipEventPerpose, MMG_EVENT.siaNumber };
                        newEvent.Fetch(false);
                        (newEvent as MMG_EVENT).AmbulanceCard = this.Card.Clone() as AMBULANCE_CARD;
                        // Same steps as the PRG branch, without the contingent copy.
                        MMG_DIAGNOSTICS obj = newEvent.Apartment.GetInstance("AKUZ.MMG_DIAGNOSTICS", true) as MMG_DIAGNOSTICS;
                        (obj as MMG_DIAGNOSTICS).AmbulanceCard = (newEvent as EVENT_BASE).AmbulanceCard;
                        (newEvent as MMG_EVENT).AmbulanceRecords.Add(obj);
                        if (OpenFormProcess.OpenModal(obj, eventFormContext) != null)
                        {
                            SetDirty();
                        }

                    }

                    // Refreshes after either branch, whether or not the modal form returned a
                    // result.
                    DoRefresh();
                }
            }
            if (e.KeyCode == Keys.Delete)
            {
                // Deletion happens only on a Yes answer to this confirmation; No leaves the list
                // untouched and skips the refresh.
                if (MessageBox.Show(this, "Вы действительно хотите удалить обращение?", "Удаление", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    // The sender is cast to DbcListView and its selection resolved with
                    // GetTheSame; DeleteLinkedObjects set to true makes the process remove linked
                    // objects too.
                    VCLib.Common.Process DeleteProc = PriteTra.Processes.DeleteProcess.Create(((PriteTra.UI.DbcListView)sender).SelectedObject.GetTheSame<PriteTra.Common.BaseObject>(null));
                    DeleteProc.SetParameterValue("DeleteLinkedObjects", true);
                    DeleteProc.Run();

                    DoRefresh();
                }
            }
        }

        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Code

        /// <summary>
        /// Resizes the inherited group box and list, enables add, delete and open on the list,
        /// wires its key and double-click handlers, places button1 first in panel2, and fixes the
        /// form at 640x584 by setting equal minimum and maximum sizes.
        /// </summary>
        private void InitializeComponent()
        {
            this.button1 = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Size = new System.Drawing.Size(634, 262);
            // 
            // EventsListView
            // 
            this.EventsListView.CanAddObjects = true;
            this.EventsListView.CanDeleteObjects = true;
            this.EventsListView.CanOpenObjects = true;
            this.EventsListView.ForceReadOnly = false;
            this.EventsListView.Size = new System.Drawing.Size(628, 218);
            this.EventsListView.TabIndex = 2;
            this.EventsListView.TabStop = true;
            this.EventsListView.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventsListView_KeyDown);
            this.EventsListView.DoubleClick += new System.EventHandler(this.EventsListView_DoubleClick);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.button1);
            this.panel2.Controls.SetChildIndex(this.button1, 0);
            // 
            // button1
            // 
            this.button1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button1.Location = new System.Drawing.Point(525, 0);
            this.button1.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(100, 21);
            this.button1.TabIndex = 1;
            this.button1.Text = "Исправить";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // PrgFindCardForm
            // 
            this.FetchMode = PriteTra.UI.FetchMode.None;
            this.MaximumSize = new System.Drawing.Size(640, 584);
            this.MinimumSize = new System.Drawing.Size(640, 584);
            this.Name = "PrgFindCardForm";
            this.Size = new System.Drawing.Size(640, 584);
            this.groupBox1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
