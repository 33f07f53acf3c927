/*
 * Binds a WinForms panel to an EVENT_SERVICE_RESULT object and keeps a few fields in step with
 * user actions. CustomInitControls gives each control a data path relative to the result and
 * connects it to the form. Picking an MKB code copies its name into the diagnosis text. Performers
 * are read from the parent event service: adding one goes through a separate edit form, and
 * deleting one is refused for the performer whose post matches the result's post.
 */
using System.Windows.Forms;
using PriteTra.UI;
using PriteTra.UI.Common;
using PriteTra.Common;
using PriteTra.Expression;
using PriteTra.Processes.UI;
using AKUZ.Common;
using AKUZ.Entities;

namespace AKUZ.Client
{
    public partial class EventServiceResultForm : AKUZDataForm
    {
        /// <summary>
        /// Casts whatever object the form is bound to, so it throws InvalidCastException if the
        /// form holds any other type.
        /// </summary>
        private EVENT_SERVICE_RESULT EventServiceResult
        {
            get { return (EVENT_SERVICE_RESULT)DataObjectAtPath; }
        }

        public EventServiceResultForm()
        {
            InitializeComponent();
        }
        
        protected override void CustomInitControls()
        {
            // The patient panel goes from the result through its event service and ambulance event
            // to the ambulance card, so it shows the card's data, not fields of the result itself.
            patientInfoForm1.SetDataPath(new PriteTra.Expression.Path(
                EVENT_SERVICE_RESULT.sipEventService,
                EVENT_SERVICE.sipAmbulanceEvent,
                EVENT_BASE.sipAmbulanceCard));
            this.Connect(patientInfoForm1);

            ServiceCodeDbcTextBox.SetDataPath(EVENT_SERVICE_RESULT.siaServiceCode);
            this.Connect(ServiceCodeDbcTextBox);

            StatusComboBox.SetDataPath(EVENT_SERVICE_RESULT.sichStatus);
            this.Connect(StatusComboBox);
            
            ServiceNameDbcTextBox.SetDataPath(EVENT_SERVICE_RESULT.siaServiceName);
            this.Connect(ServiceNameDbcTextBox);

            CostAKUZNumBox.SetDataPath(EVENT_SERVICE_RESULT.siaCost);
            this.Connect(CostAKUZNumBox);

            MkbLinkBox.SetDataPath(EVENT_SERVICE_RESULT.siaMkb);
            // Fetches the MKB name along with the link so that MkbLinkBox_OnEdited can read
            // mkb.Name without another load.
            MkbLinkBox.FetchAttributes = new PathsCollection(MKB.siaName);
            this.Connect(MkbLinkBox);

            DiagnosisDbcTextBox.SetDataPath(EVENT_SERVICE_RESULT.siaDiagnosis);
            this.Connect(DiagnosisDbcTextBox);

            DateAKUZDateBox3.SetDataPath(EVENT_SERVICE_RESULT.siaDate);
            this.Connect(DateAKUZDateBox3);

            PostAKUZLinkBox.SetDataPath(EVENT_SERVICE_RESULT.sipPost);
            this.Connect(PostAKUZLinkBox);

            // The list is bound to the performers collection of the parent event service, shown as
            // post and comment columns.
            RewardsListView.SetDataPath(new PriteTra.Expression.Path(
                EVENT_SERVICE_RESULT.sipEventService,
                EVENT_SERVICE.sicEventServicePerformers));
            RewardsListView.Attributes = new PathsList(
                new PriteTra.Expression.Path(EVENT_SERVICE_PERFORMER.sipPost),
                new PriteTra.Expression.Path(EVENT_SERVICE_PERFORMER.siaComment));
            this.Connect(RewardsListView);
        }

        private void MkbLinkBox_OnEdited(object sender, System.EventArgs e)
        {
            MKB mkb = (MKB)MkbLinkBox.SelectedObject;
            if (mkb != null)
            {
                // Diagnosis is written on the data object directly, so the text box must be
                // refreshed below to show it.
                EventServiceResult.Diagnosis.Value = mkb.Name.Value;
            }
            else
            {
                EventServiceResult.Diagnosis.Value = null;
            }
            DiagnosisDbcTextBox.RefreshData();
        }

        private void RewardsListView_OnAdd(object sender, DbcListViewCancelEventArgs e)
        {
            if (EventServiceResult.Post == null)
            {
                MessageBox.Show("Не установлен исполнитель услуги");
            }
            else
            {
                // The new performer is added to a clone, so closing the edit form without a
                // performer result leaves the bound object unchanged.
                EVENT_SERVICE_RESULT original = (EVENT_SERVICE_RESULT)EventServiceResult.Clone();
                EVENT_SERVICE_PERFORMER performer = (EVENT_SERVICE_PERFORMER)original.EventService.EventServicePerformers.AddNewChild();

                performer.CreationDateTime.Value = LocalConfiguration.GetDateTime();
                performer.CreatorUser = LocalConfiguration.CurrentUser;

                if (OpenFormProcess.Run(performer, true, "paid_service", this, null) is EVENT_SERVICE_PERFORMER)
                {
                    // Copies the clone, now holding the new performer, back over the bound result,
                    // then marks the form dirty and redraws the list.
                    EventServiceResult.MergeFrom(original, MergeOverwriteMode.Overwrite, null);
                    SetDirty();
                    RefreshData();
                }
            }
        }

        private void RewardsListView_OnDel(object sender, DbcListViewCancelEventArgs e)
        {
            if (EventServiceResult.Post == null)
            {
                MessageBox.Show("Не установлен исполнитель услуги");
                // Setting Handled cancels the list's own delete.
                e.Handled = true;
            }
            else
            {
                // Does nothing unless exactly one row is selected.
                if (RewardsListView.SelectedItems.Count == 1)
                {
                    EVENT_SERVICE_PERFORMER performer =
                        RewardsListView.SelectedItems[0].Tag as EVENT_SERVICE_PERFORMER;

                    // The performer whose post equals the result's post is the main performer, and
                    // it cannot be removed.
                    if (BaseObject.Equals(performer.Post, EventServiceResult.Post))
                    {
                        MessageBox.Show("Основного исполнителя услуги удалять нельзя");
                        e.Handled = true;
                    }
                    else
                    {
                        EventServiceResult.EventService.EventServicePerformers.Remove(performer);
                        SetDirty();
                        RefreshData();
                    }
                }
            }
        }
    }
}
