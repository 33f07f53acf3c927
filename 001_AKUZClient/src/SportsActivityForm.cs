/*
 * Edits a SPORTS_ACTIVITY: CustomInitControls binds the activity type, participant count and date
 * controls, and a list of SPORTS_MEDICAL_EVENT children, to attributes of the bound object. Adding
 * to the list runs an ambulance-card search, adds a child to a clone of the activity and opens the
 * child's form. Only when that form returns a result is the clone merged back, the list refreshed
 * and SetDirty called. Opening an entry edits a clone of the event and merges the returned result
 * back the same way. A null result leaves the bound data as it was.
 */
using System.Windows.Forms;
using PriteTra.UI;
using PriteTra.Common;
using PriteTra.Expression;
using PriteTra.Processes.UI;
using VCLib.Common;
using PriteTra.UI.Common;
using AKUZ.Entities;


namespace AKUZ.Client
{
    /// <summary>
    /// Форма <see cref="SPORTS_ACTIVITY">SPORTS_ACTIVITY</see>.
    /// </summary>
    public partial class SportsActivityForm : AKUZDataForm
    {
        #region Properties

        /// <summary>
        /// Typed view of the bound object, used by the add handler to clone and merge the activity.
        /// </summary>
        private SPORTS_ACTIVITY SportsActivity {
            get { return (SPORTS_ACTIVITY)DataObjectAtPath; }
        }

        #endregion

        /// <summary>Создает форму.</summary>
        public SportsActivityForm()
        {
            InitializeComponent();

            
        }

        protected override void CustomInitControls()
        {
            // The combo box is a DropDownList, so only listed activity types can be chosen; the
            // count box is limited to 0–100 by its designer settings.
            this.ActivityTypeDbcComboBoxTbl.SetDataPath(SPORTS_ACTIVITY.sichActivityType);
            this.Connect(this.ActivityTypeDbcComboBoxTbl);

            this.PeopleCountAKUZNumBox.SetDataPath(SPORTS_ACTIVITY.siaPeopleCount);
            this.Connect(this.PeopleCountAKUZNumBox);

            
            this.SportsMedicalEventsDbcListView2.SetDataPath(new Path(SPORTS_ACTIVITY.sicSportsMedicalEvents));
            this.Connect(this.SportsMedicalEventsDbcListView2);

            this.ActivityDateBox.SetDataPath(new Path(SPORTS_ACTIVITY.siaActivityDate));
            this.Connect(this.ActivityDateBox);
        }

        
        //
        //Обработчики события DbcListView
        //
        

        private void SportsMedicalEventsDbcListView2_OnAdd(object sender, DbcListViewCancelEventArgs e)
        {
            // The search result is read from the run output keyed by the process; the `as` cast
            // yields null for anything that is not an AMBULANCE_CARD, which ends the handler with
            // no change.
            Process p = OpenFormProcess.Create(new FindAmbulanceCardForm(Context,false){SchemaComponent= this.GetSchemaComponent()}, true);
            AMBULANCE_CARD ambulanceCard = p.Run()[p] as AMBULANCE_CARD;
            if (ambulanceCard != null)
            {
                // The child is added to a clone, not to the live activity, so if the child's form
                // returns null the new child is dropped.
                SPORTS_ACTIVITY clone = (SPORTS_ACTIVITY)this.SportsActivity.Clone();
                SPORTS_MEDICAL_EVENT child = (SPORTS_MEDICAL_EVENT)clone.SportsMedicalEvents.AddNewChild();
                child.AmbulanceCard = ambulanceCard;

                // The child's form is opened with the child-collection path; a non-null result
                // means it was accepted.
                SPORTS_MEDICAL_EVENT result = (SPORTS_MEDICAL_EVENT)OpenFormProcess.Run(child, true, Context, this, new Path(SPORTS_ACTIVITY.sicSportsMedicalEvents));
                if (result != null)
                {
                    // The merge runs before RefreshData so the list reads the merged children.
                    SportsActivity.MergeFrom(clone);
                    this.SportsMedicalEventsDbcListView2.RefreshData();
                    SetDirty();
                }
            }
        }

        private void SportsMedicalEventsDbcListView2_OnOpen(object sender, DbcListViewEventArgs e)
        {
            SPORTS_MEDICAL_EVENT sportsMedicalEvent = (SPORTS_MEDICAL_EVENT)this.SportsMedicalEventsDbcListView2.SelectedObject;
            // A null result from the form leaves the listed event unchanged, because only the
            // clone was edited.
            SPORTS_MEDICAL_EVENT clone = (SPORTS_MEDICAL_EVENT)sportsMedicalEvent.Clone();

            SPORTS_MEDICAL_EVENT result = (SPORTS_MEDICAL_EVENT)OpenFormProcess.Run(clone, true, Context, this, new Path(SportsMedicalEventsDbcListView2.DataPath));
            if (result != null)
            {
                // The returned result is merged into the original event.
                sportsMedicalEvent.MergeFrom(result);
                SetDirty();
                this.SportsMedicalEventsDbcListView2.RefreshData();
            }
        }
    }
}
